/*
 * Request for PDWorkScanSkuBox. It adds qty and mnfDate to the PDScanPandLocRequest shape but
 * names the times field pandTimes rather than panTimes, and its int fields hold 0 when unset.
 */
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDWorkScanSkuBoxRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }
        public string diceng { get; set; }
        public string kuQu { get; set; }
        public string kuWei { get; set; }
        public int pandTimes { get; set; }
        public int orderType { get; set; }
        public int qty { get; set; }
        public string sku { get; set; }
        public string batchSn { get; set; }
        public string mnfDate { get; set; }
    }
}
