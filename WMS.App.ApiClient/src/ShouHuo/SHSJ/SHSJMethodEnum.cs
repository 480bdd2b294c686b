/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the shsj module,
 * held in its Description attribute. Members 1 to 6 use the same numbers and actions as
 * THSJMethodEnum.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    /// <summary>
    /// 保存上架方法枚举
    /// </summary>
    public enum SHSJMethodEnum
    {
        #region 保存收上架方法
        [Description("sjapi.iwms.pda.shsj.getnotpurchasebill.list")]
        GetNotPurBillIdList = 0,

        [Description("sjapi.iwms.pda.shsj.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.shsj.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        [Description("sjapi.iwms.pda.shsj.scanskuforsearchinfo")]
        ScanSkuForSearchInfo = 3,

        [Description("sjapi.iwms.pda.shsj.doscanbyskubox")]
        DoScanBySkuBox = 4,

        [Description("sjapi.iwms.pda.shsj.finishbillid")]
        FinishBillId = 5,

        [Description("sjapi.iwms.pda.shsj.showdiffinfo.list")]
        ShowDiffList = 6,

        /// <summary>
        /// DeleteAllScanData, at 7, has no counterpart in THSJMethodEnum.
        /// </summary>
        [Description("sjapi.iwms.pda.shsj.deleteallscandata")]
        DeleteAllScanData = 7,
        #endregion

    }
}
