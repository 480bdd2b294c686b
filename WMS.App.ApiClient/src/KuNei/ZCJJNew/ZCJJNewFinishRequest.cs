/*
 * Request for ZCJJNewWebClient's ZCJJNewFinish call, carrying userId and billId.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("request")]
    public class ZCJJNewFinishRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }
    }
}
