using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2CYH
{
    /// <summary>
    /// B2C移货方法枚举
    /// </summary>
    public enum B2CYHMethodEnum
    {
        /// <summary>
        /// 扫描快递交接单号
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.doscanwmsbillid")]
        DoScanWMSBillId,

        /// <summary>
        /// 扫描订单号
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.doscanbillid")]
        DoScanBillId,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.doscansku")]
        DoScanSku,

        /// <summary>
        /// 移货完成
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.dofinish")]
        DoFinish,

        /// <summary>
        /// 扫描订单号 3.0
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.doscanbillid3")]
        DoScanBillId3,

        /// <summary>
        /// 扫描商品条码 3.0
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.doscansku3")]
        DoScanSku3,

        /// <summary>
        /// 移货完成 3.0
        /// </summary>
        [Description("sjapi.iwms.pda.b2cyh.dofinish3")]
        DoFinish3
    }
}
