/*
 * Lists the bcsh operations, each with a fixed integer and a dotted sjapi.iwms.pda string in its
 * Description attribute. Every string here ends in .list, including those for the scan and finish
 * operations.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.BCSH
{
    /// <summary>
    /// 保存收货方法枚举
    /// </summary>
    public enum BCSHMethodEnum
    {
        #region 保存收货方法
        [Description("sjapi.iwms.pda.bcsh.getwavbillidlist.list")]
        GetWavBillIdList = 0,

        [Description("sjapi.iwms.pda.bcsh.doselectwavbillid.list")]
        DoSelectWavBillId = 1,
   
        [Description("sjapi.iwms.pda.bcsh.doscanbyskubox.list")]
        DoScanBySkuBox = 2,
     
        [Description("sjapi.iwms.pda.bcsh.dofinishbillid.list")]
        DoFinishBillId = 3,
    
        [Description("sjapi.iwms.pda.bcsh.showdifflist.list")]
        ShowDiffList = 4,
        #endregion
              
    }
}
