/*
 * Request shaped like TBSHRKCalcSuggestRequest, but with xjcl in place of sjcl and an added
 * calcQtyWay string. Every value is sent as a string.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("request")]
    public class TBTHCKCalcSuggestRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string rkbillid { get; set; }
        public string xjcl { get; set; }
        public string kq { get; set; }
        public string calcQtyWay { get; set; }
        public string Params1 { get; set; }
    }
}
