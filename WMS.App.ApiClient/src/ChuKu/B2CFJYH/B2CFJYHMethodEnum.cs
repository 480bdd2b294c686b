using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2CFJYH
{
    /// <summary>
    /// B2C移货方法枚举
    /// </summary>
    public enum B2CFJYHMethodEnum
    {
        /// <summary>
        /// 扫描快递交接单号
        /// </summary>
        [Description("sjapi.iwms.pda.b2cfjyh.doscanbillid")]
        DoScanBillId,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2cfjyh.doscansku")]
        DoScanSku,

        /// <summary>
        /// 刷新交接差异数据，需要前端在每次收缩单据时刷新数据(引用NoCancelableConfirmBllForm)
        /// </summary>
        [Description("sjapi.iwms.pda.b2cfjyh.getdifflistinfo")]
        GetDiffListInfo,

        /// <summary>
        /// 关闭复检单
        /// </summary>
        [Description("sjapi.iwms.pda.b2cfjyh.finishbill")]
        FinishBill,
    }
}
