/*
 * Request for KNLHWebClient's ScanSku call; disType and qty are ints, so they are never null and
 * hold 0 if unset.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHScanSkuRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string KQs { get; set; }
        public int disType { get; set; }
        public string userid { get; set; }
        public string billId { get; set; }
        public string sku { get; set; }
        public int qty { get; set; }
    }
}
