using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环完成单据操作请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// dirId, billid, locbillid and userid are all text. The bodyless response reports only
        /// through the inherited fields.
        /// </summary>
        public string dirId { get; set; }
        public string billid { get; set; }
        public string locbillid { get; set; }
        public string userid { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环完成单据操作 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJFinishBillIdResponse : BaseResponse
    {

    }
}
