using System.ComponentModel;

namespace WMS.App.ApiClient.Query.SPKW
{
    /// <summary>
    /// 商品库存关联库位方法枚举
    /// </summary>
    [Description("商品库存关联库位方法枚举")]
    public enum SPKWMethodEnum
    {
        /// <summary>
        /// 根据刷入的条码获取商品SKU
        /// </summary>
        [Description("sjapi.iwms.pda.spkw.getskuprokwinfobyscan.list")]
        GetSkuProKWInfoByScan,
         /// <summary>
        /// 获取分类商品库存
        /// </summary>
        [Description("sjapi.iwms.pda.spkw.getskuprocntinfobyscan.list")]
        GetSkuProCntInfoByScan,
    }
}
