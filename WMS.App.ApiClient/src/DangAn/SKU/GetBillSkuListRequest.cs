using System.Collections.Generic;
using WMS.App.ApiClient.Archives;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 请求
    /// </summary>
    public class GetBillSkuListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库Code
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 单号类型
        /// </summary>
        public int billType { get; set; }
        /// <summary>
        /// sku-查询可退的sku
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// list<sku> 批量的款色(本色)查询国际款色
        /// </summary>
        public List<string> listSku { get; set; }
    }
}
