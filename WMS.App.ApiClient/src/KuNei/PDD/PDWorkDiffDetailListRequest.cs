/*
 * Request for PDDWebClient's PDWorkDiffDetailList call, carrying userId and billId strings.
 */
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDWorkDiffDetailListRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }
    }
}
