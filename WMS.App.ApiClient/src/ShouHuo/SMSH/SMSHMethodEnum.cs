/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string under the smsh module,
 * held in its Description attribute. Values run from 0 to 6.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.SMSH
{
    /// <summary>
    /// 保存整箱收货方法枚举
    /// </summary>
    public enum SMSHMethodEnum
    {
        #region 整箱收货方法
        [Description("sjapi.iwms.pda.smsh.getnotpurchasebill.list")]
        GetNotPurBillIdList = 0,

        [Description("sjapi.iwms.pda.smsh.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.smsh.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        [Description("sjapi.iwms.pda.smsh.doscanbyskubox")]
        DoScanBySkuBox = 3,

        [Description("sjapi.iwms.pda.smsh.finishbillid")]
        FinishBillId = 4,

        [Description("sjapi.iwms.pda.smsh.showdiffinfo.list")]
        ShowDiffList = 5,

        /// <summary>
        /// The string ends in doscancasecode.list, though the member name carries no List suffix.
        /// </summary>
        [Description("sjapi.iwms.pda.smsh.doscancasecode.list")]
        DoScanCaseCode = 6,
        #endregion
    }
}
