/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the vellanex
 * module, held in its Description attribute. Values run from 0 to 8 without gaps.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.VELLANEX
{
    /// <summary>
    /// 保存无单自动收货移库方法枚举
    /// </summary>
    public enum VELLANEXMethodEnum
    {
        #region 保存无单自动收货移库方法
        [Description("sjapi.iwms.pda.vellanex.getnotpurchasebill.list")]
        GetNotPurBillIdList = 0,

        [Description("sjapi.iwms.pda.vellanex.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.vellanex.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        [Description("sjapi.iwms.pda.vellanex.doscanbyskubox")]
        DoScanBySkuBox = 3,

        /// <summary>
        /// DoNextBox is numbered between scan and finish, so FinishBillId here is 5, not 4 as in
        /// BZZXMethodEnum.
        /// </summary>
        [Description("sjapi.iwms.pda.vellanex.donextbox")]
        DoNextBox = 4,

        [Description("sjapi.iwms.pda.vellanex.finishbillid")]
        FinishBillId = 5,

        [Description("sjapi.iwms.pda.vellanex.showdiffinfo.list")]
        ShowDiffList = 6,

        [Description("sjapi.iwms.pda.vellanex.showdetailinfo.list")]
        ShowDetailList = 7,

        [Description("sjapi.iwms.pda.vellanex.dogetcaseinfo")]
        DoGetCaseInfo = 8,
        #endregion

    }
}
