/*
 * Fields that a finish request posts under MPSHMethodEnum.FinishBillId: the bill, the operator, a
 * check status string and a case count.
 */
using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// 完成单号
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHFinishBillIdRequest : BaseRequest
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
        /// 单头检查状态
        /// </summary>
        public string checkstatus { get; set; }

        /// <summary>
        /// This is an int, so it holds 0 when the caller never sets it.
        /// </summary>
        public int casenums { get; set; }
    }
}
