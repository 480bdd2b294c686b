using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 取集包码
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHGetPalletCodeRequest : BaseRequest
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string orderId { get; set; }
    }
}
