using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 扫入SKU处理
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string billid { set; get; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        public string userid { set; get; }

        /// <summary>
        /// SKU
        /// </summary>
        public string sku { set; get; }

        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { set; get; }

        /// <summary>
        /// 单头扫描时的箱码
        /// </summary>
        public string caseone { set; get; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string casecode { set; get; }


        /// <summary>
        /// 数量
        /// </summary>
        public int qty { set; get; }
    }
}
