/*
 * Maps three operations, 0 to 2, to strings under the tbb2bbatchnote module. GetDataList and its
 * gebill.list action match TBB2BBatchMethodEnum's first member.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.TBB2BBatchNote
{
    /// <summary>
    /// 保存采购入库唯品会 验货
    /// </summary>
    public enum TBB2BBatchNoteMethodEnum
    {
        #region 保存方法
        [Description("sjapi.iwms.pda.tbb2bbatchnote.gebill.list")]
        GetDataList = 0,
        [Description("sjapi.iwms.pda.tbb2bbatchnote.checkbill")]
        CheckBill = 1,
        [Description("sjapi.iwms.pda.tbb2bbatchnote.acceptbill")]
        AcceptBill = 2,

        #endregion

    }
}
