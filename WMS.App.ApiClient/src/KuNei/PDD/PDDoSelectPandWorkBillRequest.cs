/*
 * Request for PDDoSelectPandWorkBill; its dilling, kuQu, kuWei and pandTimes match
 * PDWorkGetSugLocResponse by name and type.
 */
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDDoSelectPandWorkBillRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }
        public string dilling { get; set; }
        public string kuQu { get; set; }
        public string kuWei { get; set; }
        public int pandTimes { get; set; }
    }
}
