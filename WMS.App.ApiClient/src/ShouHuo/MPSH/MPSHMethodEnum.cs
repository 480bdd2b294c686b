/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the mpsh module,
 * held in its Description attribute. Members 0 to 9 match BCMPSHMethodEnum member for member in
 * name, number and action, and differ only in the module segment.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 保存整箱收货方法枚举
    /// </summary>
    public enum MPSHMethodEnum
    {
        #region 整箱收货方法
        [Description("sjapi.iwms.pda.mpsh.getnotpurchasebill.list")]
        GetNotPurBillIdList = 0,

        [Description("sjapi.iwms.pda.mpsh.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.mpsh.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        /// <summary>
        /// This action is camel case, like handScanBySkuBox and deleteCaseCode below.
        /// </summary>
        [Description("sjapi.iwms.pda.mpsh.getPalletCode")]
        GetPalletCode = 3,

        [Description("sjapi.iwms.pda.mpsh.doscanbyskubox")]
        DoScanBySkuBox = 4,

        [Description("sjapi.iwms.pda.mpsh.finishbillid")]
        FinishBillId = 5,

        [Description("sjapi.iwms.pda.mpsh.showdiffinfo.list")]
        ShowDiffList = 6,

        [Description("sjapi.iwms.pda.mpsh.checktpskustatus.list")]
        CheckTPSkuStatus = 7,

        [Description("sjapi.iwms.pda.mpsh.handScanBySkuBox")]
        HandScanBySkuBox = 8,

        [Description("sjapi.iwms.pda.mpsh.deleteCaseCode")]
        DeleteCaseCode = 9,
        #endregion
    }
}
