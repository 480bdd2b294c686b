/*
 * Scan request carrying ckid, the bill ids yhBillId, wavBillId and disBillId, sku, batchCode, an
 * int qty, userId, caseCode, pickType and a boolean scanType. Its three bill ids share names, in
 * different casing, with those YKFJZXDoScanBillIdResponse returns.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKFJZXDoScanBySkuBoxRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string yhBillId { get; set; }
        public string wavBillId { get; set; }
        public string disBillId { get; set; }
        public string sku { get; set; }
        public string batchCode { get; set; }
        public int qty { get; set; }
        public string userId { get; set; }
        public string caseCode { get; set; }
        public string pickType { get; set; }
        public bool scanType { get; set; }

    }
}
