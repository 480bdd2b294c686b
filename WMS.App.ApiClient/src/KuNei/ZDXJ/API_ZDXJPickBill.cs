using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环关联订单请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJPickBillRequest : BaseRequest
    {
        /// <summary>
        /// staffId and userId are separate fields. The response has no fields of its own.
        /// </summary>
        public string billId { get; set; }
        public string userId { get; set; }
        public string staffId { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环关联订单 返回结果 
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJPickBillResponse : BaseResponse
    {

    }
}
