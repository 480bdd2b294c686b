/*
 * Request type passed to JCYWWebClient.Execute, which posts its InnerBody under JCYWGetDatabyCode.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.JCYW
{
    [XmlRoot("request")]
    public class JCYWGetDataRequest : BaseRequest
    {
        public string WHlocationCode { get; set; }
        public string WHAreaLX { get; set; }
    }
}
