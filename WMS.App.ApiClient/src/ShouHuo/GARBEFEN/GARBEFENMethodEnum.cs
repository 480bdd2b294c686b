/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the garbefen
 * module, held in its Description attribute. Values run from 0 to 7 without gaps.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.GARBEFEN
{
    /// <summary>
    /// 保存无单自动收货移库方法枚举
    /// </summary>
    public enum GARBEFENMethodEnum
    {
        #region 保存无单自动收货移库方法
        /// <summary>
        /// The action here is getnotepurchasebill, not the getnotpurchasebill used by the other
        /// modules' lists, and the attribute keeps it exactly so.
        /// </summary>
        [Description("sjapi.iwms.pda.garbefen.getnotepurchasebill.list")]
        GetNotePurBillIdList = 0,

        [Description("sjapi.iwms.pda.garbefen.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.garbefen.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        [Description("sjapi.iwms.pda.garbefen.doscanbyskubox")]
        DoScanBySkuBox = 3,

        [Description("sjapi.iwms.pda.garbefen.finishbillid")]
        FinishBillId = 4,

        [Description("sjapi.iwms.pda.garbefen.showdifflist")]
        ShowDiffList = 5,

        [Description("sjapi.iwms.pda.garbefen.getbatchlist")]
        GetBatchList = 6,

        [Description("sjapi.iwms.pda.garbefen.dogetcaseinfo")]
        DoGetCaseInfo = 7,
        #endregion

    }
}
