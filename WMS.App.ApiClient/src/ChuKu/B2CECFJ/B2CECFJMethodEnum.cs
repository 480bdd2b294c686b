using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2CECFJ
{
    /// <summary>
    /// B2C二次复检方法枚举
    /// </summary>
    public enum B2CECFJMethodEnum
    {
        /// <summary>
        /// 扫描复检单ID
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.doscanbillid")]
        DoScanBillId,

        /// <summary>
        /// 扫描小车号
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.doscanpickcarno")]
        DoScanPickCarNO,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.doscansku")]
        DoScanSku,

        /// <summary>
        /// 获取复检差异单数据
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.showdiff.list")]
        ShowDiffList,

        /// <summary>
        /// 结束复检单
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.dofinishbillid")]
        DoFinishBillId,

        /// <summary>
        /// 打印快递单
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.doprintorder")]
        DoPrintOrder,

        /// <summary>
        /// 打印快递单 By B2cExpressOrderId
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.doprintorderId")]
        DoPrintOrderId,

        /// <summary>
        /// 下箱操作
        /// </summary>
        [Description("sjapi.iwms.pda.b2cecfj.donextpickcarno")]
        DoNextPickCarNO,

    }
}
