/*
 * Pairs each member with a fixed integer from 0 to 5 and a dotted sjapi.iwms.pda string under the
 * djthmivevo module, held in its Description attribute.
 */
using System.ComponentModel;


namespace WMS.App.ApiClient.ShouHuo.DJTHMivevo
{
    /// <summary>
    /// 单据退货方法枚举
    /// </summary>
    public enum DJTHMivevoMethodEnum
    {
        #region 单据退货方法
        [Description("sjapi.iwms.pda.djthmivevo.getbill.list")]
        GetBillIdList = 0,
        [Description("sjapi.iwms.pda.djthmivevo.addbill")]
        AddBill = 1,
        [Description("sjapi.iwms.pda.djthmivevo.doselectbillid")]
        DoSelectBillId = 2,
        [Description("sjapi.iwms.pda.djthmivevo.doscanbyskubox")]
        DoScanBySkuBox = 3,
        [Description("sjapi.iwms.pda.djthmivevo.finishbillid")]
        FinishBillId = 4,
        /// <summary>
        /// Only this string carries the .list suffix.
        /// </summary>
        [Description("sjapi.iwms.pda.djthmivevo.showdiffinfo.list")]
        ShowDiffList = 5,
        #endregion
    }
}
