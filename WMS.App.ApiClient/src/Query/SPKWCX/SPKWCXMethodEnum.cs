using System.ComponentModel;

namespace WMS.App.ApiClient.Query.SPKWCX
{
    /// <summary>
    /// 商品关联库位查询方法枚举
    /// </summary>
    [Description("商品关联库位查询方法枚举")]
    public enum SPKWCXMethodEnum
    {
        /// <summary>
        /// 根据刷入的条码获取商品SKU
        /// </summary>
        [Description("sjapi.iwms.pda.spkwcx.getskukw.list")]
        GetSkuKw,
    }
}
