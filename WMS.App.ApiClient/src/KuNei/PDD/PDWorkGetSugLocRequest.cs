/*
 * Request for PDDWebClient's PDWorkGetSugLoc call, carrying userId and billId.
 */
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDWorkGetSugLocRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }
    }
}
