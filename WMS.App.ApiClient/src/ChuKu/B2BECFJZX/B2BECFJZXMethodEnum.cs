using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2BECFJZX
{
    /// <summary>
    /// B2B二次复检方法枚举
    /// </summary>
    public enum B2BECFJZXMethodEnum
    {
        /// <summary>
        /// 扫描复检单ID
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfjzx.doscanbillid")]
        DoScanBillId,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfjzx.doscansku")]
        DoScanSku,

        /// <summary>
        /// 获取复检差异单数据
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfjzx.showdiff.list")]
        ShowDiffList,

        /// <summary>
        /// 完成订单详细
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfjzx.dofinishbillid")]
        DoFinishBillId,

        /// <summary>
        /// 完成箱码
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfjzx.docasedonemark")]
        DoCaseDoneMark,

        /// <summary>
        /// 获取箱信息
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfjzx.getcaseinfo")]
        GetCaseInfo,
    }
}
