using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.ZTXJ
{
    /// <summary>
    /// 整托下架方法枚举
    /// </summary>
    [Description("整托下架方法枚举")]
    public enum ZTXJMethodEnum
    {
        /// <summary>
        /// 根据箱号条码获取箱信息
        /// </summary>
        [Description("sjapi.iwms.pda.ztxj.handCasecode")]
        HandCasecode,
        /// <summary>
        /// 下架扫描库位
        /// </summary>
        [Description("sjapi.iwms.pda.ztxj.tpMoveToLoc")]
        TpMoveToLoc,
        /// <summary>
        /// 解绑箱号
        /// </summary>
        [Description("sjapi.iwms.pda.ztxj.unbindCase")]
        UnbindCase,
    }
}
