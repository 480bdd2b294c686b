/*
 * Request for ZCJJNewScanCaseCode; it carries both origBillId and billId, a decimal weight and a
 * bool scanType, which hold 0 and false when never assigned.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("request")]
    public class ZCJJNewScanCaseCodeRequest : BaseRequest
    {
        public string userId { get; set; }
        public string origBillId { get; set; }
        public string billId { get; set; }
        public string caseCode { get; set; }
        public decimal weight { get; set; }
        public string Ex1 { get; set; }
        public string Ex2 { get; set; }
        public bool scanType { get; set; }
    }
}
