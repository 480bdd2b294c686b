/*
 * Pairs each bzzx operation with a fixed integer and a dotted sjapi.iwms.pda string in its
 * Description attribute. The explicit values keep each number the same even if members are
 * reordered.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    /// <summary>
    /// 保存无单自动收货移库方法枚举
    /// </summary>
    public enum BZZXMethodEnum
    {
        #region 保存无单自动收货移库方法
        [Description("sjapi.iwms.pda.bzzx.getnotpurchasebill.list")]
        GetNotPurBillIdList = 0,

        [Description("sjapi.iwms.pda.bzzx.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.bzzx.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,
    
        [Description("sjapi.iwms.pda.bzzx.doscanbyskubox")]
        DoScanBySkuBox = 3,
     
        /// <summary>
        /// Here finishbillid has no .list suffix, unlike ShowDiffList below.
        /// </summary>
        [Description("sjapi.iwms.pda.bzzx.finishbillid")]
        FinishBillId = 4,
    
        [Description("sjapi.iwms.pda.bzzx.showdiffinfo.list")]
        ShowDiffList = 5,
        #endregion
              
    }
}
