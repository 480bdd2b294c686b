using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2BXJECFJZX
{
    /// <summary>
    /// B2B小件二次复检中心方法枚举
    /// </summary>
    public enum B2BXJECFJZXMethodEnum
    {
        /// <summary>
        /// 扫描复检单ID
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.doscanbillid")]
        DoScanBillId,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.doscansku")]
        DoScanSku,

        /// <summary>
        /// 获取复检差异单数据
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.showdiff.list")]
        ShowDiffList,

        /// <summary>
        /// 完成订单详细
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.dofinishbillid")]
        DoFinishBillId,

        /// <summary>
        /// 完成箱码
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.docasedonemark")]
        DoCaseDoneMark,

        /// <summary>
        /// 获取箱信息
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.getcaseinfo")]
        GetCaseInfo,

        /// <summary>
        /// 获取商品信息
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.getsuginfo")]
        GetSugInfo,

        /// <summary>
        /// 挂起商品
        /// </summary>
        [Description("sjapi.iwms.pda.b2bxjecfjzx.guaqigoods")]
        GuaQiGoods,
    }
}
