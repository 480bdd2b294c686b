/*
 * Scan request for a ykshBillId and noteBillId with userid, shkw, sku, batchcode, qty, memo and
 * uniCode. It also carries the switches isScanBox, isSkuBatch, isUnicode and isFollowUnicode,
 * which are all false when unset.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKSHDoScanBySkuBoxRequest : BaseRequest
    {
        public string ykshBillId { get; set; }
        public string noteBillId { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public bool isScanBox { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
        public int qty { get; set; }
        public string memo { get; set; }
        public bool isSkuBatch { get; set; }

        public bool isUnicode { get; set; }

        public bool isFollowUnicode { get; set; }

        public string uniCode { get; set; }
    }
}
