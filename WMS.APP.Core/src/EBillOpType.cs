using System;

namespace WMS.APP.Core
{
    /// <summary>
    /// 菜单的操作权限（登录返回的菜单项 OpType，按位组合）
    /// </summary>
    [Flags]
    public enum EBillOpType
    {
        /// <summary>
        /// 无限制
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 只能操作自己的单据
        /// </summary>
        CAN_ONLY_OP_MY_BILL = 1
    }
}
