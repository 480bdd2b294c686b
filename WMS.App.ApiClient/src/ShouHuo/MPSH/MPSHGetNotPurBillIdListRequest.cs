using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 取单头List
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHGetNotPurBillIdListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        public string userid { get; set; }
    }
}
