using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2BECFJ
{
    /// <summary>
    /// B2B二次复检方法枚举
    /// </summary>
    public enum B2BECFJMethodEnum
    {
        /// <summary>
        /// 扫描复检单ID
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfj.doscanbillid")]
        DoScanBillId,

        /// <summary>
         /// 扫描小车号
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfj.doscanpickcarno")]
        DoScanPickCarNO,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfj.doscansku")]
        DoScanSku,

        /// <summary>
        /// 获取复检差异单数据
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfj.showdiff.list")]
        ShowDiffList,

        /// <summary>
        /// 结束复检单
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfj.dofinishbillid")]
        DoFinishBillId,

        /// <summary>
        /// Intexp1 的值等于1是，进行打印
        /// </summary>
        [Description("sjapi.iwms.pda.b2becfj.doprint")]
        DoPrint,
    }
}
