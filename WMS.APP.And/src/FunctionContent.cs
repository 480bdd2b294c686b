/*
 * Plain data for one menu entry: two identifiers, main and secondary titles, an icon name, the
 * Activity class name to open, two string parameters and an integer operation type. It has no
 * behavior, and [Serializable] lets standard .NET serializers handle it.
 */
using System;

namespace WMS.APP.And
{
    /// <summary>
    /// 功能菜单项（由登录返回的三级菜单生成）
    /// </summary>
    [Serializable]
    public class FunctionContent
    {
        public string DirId { get; set; }

        public string MenuId { get; set; }

        /// <summary>
        /// 主标题
        /// </summary>
        public string ContentMainTitle { get; set; }

        /// <summary>
        /// 副标题
        /// </summary>
        public string ContentHalfTitle { get; set; }

        /// <summary>
        /// 图标名称
        /// </summary>
        public string ContentIcon { get; set; }

        /// <summary>
        /// 要打开的Activity类名
        /// </summary>
        public string ContentActivity { get; set; }

        public string Params1 { get; set; }

        public string Params2 { get; set; }

        public int OpType { get; set; }
    }
}
