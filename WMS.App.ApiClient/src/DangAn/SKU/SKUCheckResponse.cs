using System;
using WMS.App.ApiClient.Archives;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 返回
    /// </summary>
    public class SKUCheckResponse : BaseResponse
    {
        /// <summary>
        /// 商品sku
        /// </summary>
        public System.String sku { get; set; }
        /// <summary>
        /// 商品档案
        /// </summary>
        public SkuListInfo info { get; set; }
    }
}
