/*
 * Request for ZCJJNewWebClient's ZCJJNewAddJJBill call, carrying CKID, HZID, userId and billId as
 * strings.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("request")]
    public class ZCJJNewAddJJBillRequest : BaseRequest
    {
        public string CKID { get; set; }
        public string HZID { get; set; }
        public string userId { get; set; }
        public string billId { get; set; }
    }
}
