using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.KNBH
{
    /// <summary>
    /// 指导下架方法枚举
    /// </summary>
    [Description("指导下架方法枚举")]
    public enum KNBHMethodEnum
    {
          /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.getbill.list")]
        GetBillIdList,
        /// <summary>
        /// 查询
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.dosearchbh.list")]
        DoSearchQHList,
          /// <summary>
        /// 创建巡检单
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.addbhbill")]
        DoAddBHBill,
        /// <summary>
        /// 巡检扫描
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.dobhoperation")]
        DoBHOperation,
        /// <summary>
        /// 获取当前次数
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.getsuginfo")]
        GetSugInfo,
         /// <summary>
        /// 扫描SKU
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.skuscan")]
        BHSkuScan,
     /// <summary>
        /// 结束单据
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.finishbill")]
        FinishBillId,
     /// <summary>
        /// 下个库位
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.nextloc")]
        DoNextLoc,
        /// <summary>
        /// 库内补货-确认此库位还有货品
        /// </summary>
        [Description("sjapi.iwms.pda.knbh.searchonloc")]
        DoSearchOnLoc,
    }
}
