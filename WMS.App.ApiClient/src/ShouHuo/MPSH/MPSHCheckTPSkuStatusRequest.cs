/*
 * Carries a bill id, a tpId and the boolean IsCheck to MPSHWebClient, which posts it under
 * MPSHMethodEnum.CheckTPSkuStatus.
 */
using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// Json.NET maps each member name through WebApiNamingStrategy, so renaming a property changes
    /// the key the server receives.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHCheckTPSkuStatusRequest : BaseRequest
    {
        //单号
        public string billid { set; get; }

        /// <summary>
        /// 集包码
        /// </summary>
        public string tpId { set; get; }

        /// <summary>
        /// 检查状态
        /// </summary>
        public bool IsCheck { set; get; }

    }
}
