using System.ComponentModel;

namespace WMS.App.ApiClient.Query.SPXX
{
    /// <summary>
    /// 商品信息查询枚举
    /// </summary>
    [Description("商品信息查询枚举")]
    public enum SPXXMethodEnum
    {
        /// <summary>
        /// 根据刷入的条码获取某个仓库下的商品SKU
        /// </summary>
        [Description("sjapi.iwms.pda.spxx.getskuinfobyscan.list")]
        GetSkuInfoByScan,
    }
}
