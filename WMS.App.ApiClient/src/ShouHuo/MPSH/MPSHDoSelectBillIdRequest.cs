using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 单头选择判断流程推进
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDoSelectBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 单头Id
        /// </summary>
        public string billid { set; get; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public string ckid { get; set; }

    }
}
