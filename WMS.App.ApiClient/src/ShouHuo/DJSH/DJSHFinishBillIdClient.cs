/*
 * Request and empty reply for finishing a 单据收货 bill by billid and userid. DJSHWebClient posts it,
 * and callers read only the inherited flag, code, message and InnerBody.
 */
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    /// <summary>
    /// 单据收货-完成单据
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class DJSHFinishBillIdRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// 单据收货-完成单据
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class DJSHFinishBillIdResponse : BaseResponse
    {
    }
}
