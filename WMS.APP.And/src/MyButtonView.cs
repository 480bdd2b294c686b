using Android.Content;
using Android.Util;

namespace WMS.APP.And
{
    /// <summary>
    /// 功能菜单按钮：记住所在分组(I)和组内序号(J)
    /// </summary>
    internal class MyButtonView : MyDetailButtonView
    {
        /// <summary>
        /// 分组序号
        /// </summary>
        public int I;

        /// <summary>
        /// 组内序号
        /// </summary>
        public int J;

        public MyButtonView(Context context) : base(context)
        {
        }

        public MyButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
