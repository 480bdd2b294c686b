/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the thsj module,
 * held in its Description attribute.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    /// <summary>
    /// 退货收货方法枚举
    /// </summary>
    public enum THSJMethodEnum
    {
        #region 退货收货方法
        /// <summary>
        /// Only member 0 differs in action from SHSJMethodEnum, using getnotbatchoutbill.list here;
        /// members 1 to 6 match it in number and action.
        /// </summary>
        [Description("sjapi.iwms.pda.thsj.getnotbatchoutbill.list")]
        GetNotBatchOutBill = 0,

        [Description("sjapi.iwms.pda.thsj.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.thsj.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        [Description("sjapi.iwms.pda.thsj.scanskuforsearchinfo")]
        ScanSkuForSearchInfo = 3,

        [Description("sjapi.iwms.pda.thsj.doscanbyskubox")]
        DoScanBySkuBox = 4,

        [Description("sjapi.iwms.pda.thsj.finishbillid")]
        FinishBillId = 5,

        [Description("sjapi.iwms.pda.thsj.showdiffinfo.list")]
        ShowDiffList = 6,
        #endregion

    }
}
