/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the gcrk module,
 * held in its Description attribute.
 */
using System.ComponentModel;


namespace WMS.App.ApiClient.ShouHuo.GCRK
{
    /// <summary>
    /// 保存高成入库方法枚举
    /// </summary>
    public enum GCRKMethodEnum
    {
        #region 保存高成入库方法
        [Description("sjapi.iwms.pda.gcrk.getpurchasebill.list")]
        GetStockPurBillIdList = 0,

        [Description("sjapi.iwms.pda.gcrk.getchoosebill.list")]
        GetChooseBillIdList = 1,

        [Description("sjapi.iwms.pda.gcrk.doscanbyskubox")]
        DoScanBySkuBox = 2,
        
        [Description("sjapi.iwms.pda.gcrk.finishbillid")]
        FinishBillId = 3,

        [Description("sjapi.iwms.pda.gcrk.showdifflist")]
        ShowDiffList = 4,

        /// <summary>
        /// This is distinct from ShowDiffList: its string ends in showdiffcaselist, so the two
        /// never resolve to the same name.
        /// </summary>
        [Description("sjapi.iwms.pda.gcrk.showdiffcaselist")]
        ShowDiffCaseList = 5,
        #endregion
              
    }
}
