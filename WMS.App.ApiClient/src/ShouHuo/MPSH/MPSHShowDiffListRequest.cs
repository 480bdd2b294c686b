using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 完成后显示差异清单记录
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string billid { set; get; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        public string userid { get; set; }
    }
}
