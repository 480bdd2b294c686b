/*
 * Pairs each djsh operation with a fixed integer and a dotted sjapi.iwms.pda string in its
 * Description attribute.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    /// <summary>
    /// 保存单据收货方法枚举
    /// </summary>
    public enum DJSHMethodEnum
    {
        #region 保存单据收货方法
        [Description("sjapi.iwms.pda.djsh.getpurchasebill.list")]
        GetStockPurBillIdList = 0,
      
        [Description("sjapi.iwms.pda.djsh.doscanbyskubox")]
        DoScanBySkuBox = 1,
        
        [Description("sjapi.iwms.pda.djsh.finishbillid")]
        FinishBillId = 2,

        /// <summary>
        /// Unlike its neighbours, this string sits under the shrk module rather than djsh.
        /// </summary>
        [Description("sjapi.iwms.pda.shrk.finishbillid")]
        SHRKFinishBillId = 3,

        [Description("sjapi.iwms.pda.djsh.showdifflist")]
        ShowDiffList = 4,
        #endregion
              
    }
}
