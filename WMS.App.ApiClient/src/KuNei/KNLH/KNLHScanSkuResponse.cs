/*
 * Reply to ScanSku; all five fields are strings, so each stays null when the JSON omits it.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHScanSkuResponse : BaseResponse
    {
        public string DisNum { get; set; }
        public string JYKQ { get; set; }
        public string JYKW { get; set; }
        public string Channel { get; set; }
        public string Floor { get; set; }
    }
}
