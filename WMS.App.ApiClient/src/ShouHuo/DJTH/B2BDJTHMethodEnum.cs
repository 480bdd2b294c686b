/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the b2bdjth
 * module, held in its Description attribute.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.DJTH
{
    /// <summary>
    /// 保存单据退货方法枚举
    /// </summary>
    public enum B2BDJTHMethodEnum
    {
        #region 保存单据退货方法
        /// <summary>
        /// The action here is getbatchoutbill.list, which the member name does not echo.
        /// </summary>
        [Description("sjapi.iwms.pda.b2bdjth.getbatchoutbill.list")]
        GetBatchOutBillIdList = 0,

        [Description("sjapi.iwms.pda.b2bdjth.doscanbyskubox")]
        DoScanBySkuBox = 1,
     
        [Description("sjapi.iwms.pda.b2bdjth.finishbillid")]
        FinishBillId = 2,
    
        [Description("sjapi.iwms.pda.b2bdjth.showdifflist")]
        ShowDiffList = 3,
        #endregion
              
    }
}
