/*
 * Request that identifies a ckbillid rather than an rkbillid, together with the ckid, hzid and
 * userid scope.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("request")]
    public class TBTHCKDoFinishRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string ckbillid { get; set; }
    }
}
