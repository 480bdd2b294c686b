/*
 * Request for PDDWebClient's PDChgPandWorkBill call, carrying userId and billId.
 */
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDChgPandWorkBillRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }
    }
}
