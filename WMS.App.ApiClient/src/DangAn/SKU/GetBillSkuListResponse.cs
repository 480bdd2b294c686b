using System.Collections.Generic;
using WMS.App.ApiClient.Common;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 返回
    /// </summary>
    public class GetBillSkuListResponse : BaseResponse
    {
        /// <summary>
        /// 商品sku集合
        /// </summary>
        public List<BillSkuItemInfo> lstSku { get; set; }
    }
}
