/*
 * Names a billId, a tpId and a caseCode for MPSHWebClient to post under
 * MPSHMethodEnum.DeleteCaseCode. Json.NET serializes the members, with their names mapped through
 * WebApiNamingStrategy.
 */
using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.YKSH;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDeleteCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 集包码
        /// </summary>
        public string tpId { get; set; }

        /// <summary>
        /// 箱号
        /// </summary>
        public string caseCode { get; set; }


    }
}
