/*
 * Request and reply shapes for finishing a 补正作业 bill. The reply adds no fields, so callers read
 * only the flag, code, message and InnerBody it inherits.
 */
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    /// <summary>
    /// 补正作业-完成单据
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class BZZXFinishBillIdRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
        public string clientname { get; set; }
    }

    /// <summary>
    /// 补正作业-完成单据
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class BZZXFinishBillIdResponse : BaseResponse
    {
    }
}
