using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 扫入SKU处理
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHHandScanBySkuBoxRequest : BaseRequest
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
        /// 标识：2-处理Casecode ，其他-SKU
        /// </summary>
        public string skuFlag { set; get; }

        /// <summary>
        /// SKU
        /// </summary>
        public string sku { set; get; }

        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { set; get; }

        /// <summary>
        /// 数量
        /// </summary>
        public int qty { set; get; }

        /// <summary>
        /// 单头人工创建箱标识
        /// </summary>
        public string casecodeFlag { set; get; }
    }
}
