/*
 * Reply to ZCJJNewScanCaseCode; weight is a decimal, so JSON 1.25 becomes 1.25m, and the four int
 * counts fail the whole parse on a JSON null.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("response")]
    public class ZCJJNewScanCaseCodeResponse : BaseResponse
    {
        public string lastCasecode { get; set; }
        public string outBillId { get; set; }
        public string syncBillId { get; set; }
        public int qtySku { get; set; }
        public decimal weight { get; set; }
        public int qtyPlan { get; set; }
        public int qtyScan { get; set; }
        public int qtyCaseSurplus { get; set; }
    }
}
