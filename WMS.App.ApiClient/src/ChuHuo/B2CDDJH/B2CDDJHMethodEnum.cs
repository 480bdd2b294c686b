using System.ComponentModel;

namespace WMS.App.ApiClient.ChuHuo.B2CDDJH
{
    /// <summary>
    /// 订单拣货方法枚举
    /// </summary>
    [Description("订单拣货方法枚举")]
    public enum B2CDDJHMethodEnum
    {
        /// <summary>
        /// 获取订单列表
        /// </summary>
        [Description("b2capi.iwms.pda.b2cddjh.getorderlist")]
        GetOrderList,

        /// <summary>
        /// 选择订单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cddjh.selectorder")]
        DoSelectOder,

        /// <summary>
        /// 获取建议表
        /// </summary>
        [Description("b2capi.iwms.pda.b2cddjh.getsugdetail")]
        GetSugDetail,

        /// <summary>
        /// 扫描SKU
        /// </summary>
        [Description("b2capi.iwms.pda.b2cddjh.skuscan")]
        DoSkuScan,

        /// <summary>
        /// 完成订单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cddjh.completeorder")]
        DoCompleteOrder,

        /// <summary>
        /// 挂起订单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cddjh.suspendorder")]
        DoSuspendOrder
    }
}
