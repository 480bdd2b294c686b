using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 新建单头
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDoCreateNewStockBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 单号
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
