/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string in its Description
 * attribute. Members 0 to 2 use the tbshrknote module, while TBTHCKNoteCheckBill, at 3, uses
 * tbthcknote.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.TBSHRKNote
{
    /// <summary>
    /// 保存采购入库唯品会 验货
    /// </summary>
    public enum TBSHRKNoteMethodEnum
    {
        #region 保存方法
        [Description("sjapi.iwms.pda.tbshrknote.gebill.list")]
        TBSHRKNoteGetDataList = 0,

        [Description("sjapi.iwms.pda.tbshrknote.tbshrknotebatchcheckbill")]
        TBSHRKNoteBatchCheckBill = 1,

        [Description("sjapi.iwms.pda.tbshrknote.tbshrknotebatchacceptbill")]
        TBSHRKNoteBatchAcceptBill = 2,
        
        //退货出库

        [Description("sjapi.iwms.pda.tbthcknote.tbthcknotecheckbill")]
        TBTHCKNoteCheckBill = 3,

      #endregion

    }
}
