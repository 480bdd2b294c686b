/*
 * Maps two operations, 0 and 1, to dotted sjapi.iwms.pda strings under the tbb2bbatch module, held
 * in Description attributes.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.TBB2BBatch
{
    /// <summary>
    /// 保存采购B2B 验货
    /// </summary>
    public enum TBB2BBatchMethodEnum
    {
        #region 保存方法
        [Description("sjapi.iwms.pda.tbb2bbatch.gebill.list")]
        GetDataList = 0,

        [Description("sjapi.iwms.pda.tbb2bbatch.doacceptbill")]
        DoAcceptBill = 1,

        #endregion

    }
}
