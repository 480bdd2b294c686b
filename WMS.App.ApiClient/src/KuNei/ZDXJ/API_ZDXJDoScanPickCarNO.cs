using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 回单扫描拣货车请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJDoScanPickCarNORequest : BaseRequest
    {
        /// <summary>
        /// Names here are PascalCase, unlike the other ZDXJ requests. The response has no fields of
        /// its own.
        /// </summary>
        public string BillId { get; set; }
        public string PickCarNO { get; set; }
        public string UserId { get; set; }
        public string DirId { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJDoScanPickCarNOResponse : BaseResponse
    {

    }
}
