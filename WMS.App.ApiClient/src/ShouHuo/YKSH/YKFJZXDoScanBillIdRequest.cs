/*
 * Carries ckid, hzid, userid, billid and biztype. Under XmlSerializer its root element is named
 * request.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKFJZXDoScanBillIdRequest : BaseRequest
    { 
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string billid { get; set; }
        public string biztype { get; set; }
    }
}
