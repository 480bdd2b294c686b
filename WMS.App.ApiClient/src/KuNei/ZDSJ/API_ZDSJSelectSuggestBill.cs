using Newtonsoft.Json;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 选取建议单请求
    /// </summary>
    public class ZDSJSelectSuggestBillRequest : BaseRequest
    {
        /// <summary>
        /// staffId and userid are separate fields, and each must be set.
        /// </summary>
        public string sugbillid { get; set; }
        public string userid { get; set; }
        public string staffId { get; set; }
        public string customerCode { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 选取建议单 返回结果
    /// </summary>
    public class ZDSJSelectSuggestBillResponse : BaseResponse
    {
        /// <summary>
        /// Null on every failure path of Execute, so read it only when flag is not the failure
        /// value.
        /// </summary>
        public string locbillid { get; set; }
    }
}
