/*
 * Text view that, when FzSpSpecsContext.NeedReplace is set at construction, shows
 * FzSpSpecsContext.Spec3 as its text; all three constructors apply the same check.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using WMS.APP.Core;

namespace WMS.APP.And
{
    /// <summary>3F类型倍率显示Custom类</summary>
    public class Spec3TextView : TextView
    {
        public Spec3TextView(Context context) : base(context)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                this.Text = FzSpSpecsContext.Spec3;
            }
        }
        /// <summary>
        /// The check runs after the base constructor has applied the XML attributes, so Spec3
        /// overrides any text set in the layout.
        /// </summary>
        public Spec3TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                this.Text = FzSpSpecsContext.Spec3;
            }
        }

        public Spec3TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            if (FzSpSpecsContext.NeedReplace)
            {
                this.Text = FzSpSpecsContext.Spec3;
            }
        }
    }



}
