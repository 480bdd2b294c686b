/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string held in its
 * Description attribute. Members 0 to 2 sit under tbshrk.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    /// <summary>
    /// 保存唯品会入库方法枚举
    /// </summary>
    public enum TBSHRKMethodEnum
    {
        #region 保存唯品会入库方法
        [Description("sjapi.iwms.pda.tbshrk.getpurchasebill.list")]
        GetPurBillIdList = 0,

        [Description("sjapi.iwms.pda.tbshrk.calcsuggest.list")]
        CalcSuggest = 1,

        [Description("sjapi.iwms.pda.tbshrk.docreateontolocsuggest")]
        DoCreateOntoLocSuggest = 2,

        //退货出库
        [Description("sjapi.iwms.pda.tbthck.dofinish")]
        TBTHCKDoFinish = 3,

        /// <summary>
        /// Like TBTHCKDoFinish above, this member and the next use the tbthck module. This one
        /// shares the calcsuggest.list action with CalcSuggest but not its module.
        /// </summary>
        [Description("sjapi.iwms.pda.tbthck.calcsuggest.list")]
        TBTHCKCalcSuggest = 4,

        [Description("sjapi.iwms.pda.tbthck.docreatemovelocsuggest")]
        TBTHCKDoCreateMoveLocSuggest = 5,
        #endregion
              
    }
}
