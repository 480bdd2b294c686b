/*
 * Reply to PDScanPandLoc. Of its eleven fields only pandTimes and orderType are ints; they hold 0
 * when missing, and a JSON null in either fails the whole parse.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDScanPandLocResponse : BaseResponse
    {
        public string dilling { get; set; }
        public string kuQu { get; set; }
        public string kuWei { get; set; }
        public int pandTimes { get; set; }
        public int orderType { get; set; }
        public string sku { get; set; }
        public string lthDnumber { get; set; }
        public string conDnumber { get; set; }
        public string realDNumber { get; set; }
        public string mnfDate { get; set; }
        public string  batchSn { get; set; }
    }
}
