/*
 * Carries ykshbillid, billid and userid, with root element request under XmlSerializer.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKSHFinishBillIdRequest : BaseRequest
    {
        public string ykshbillid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }
}
