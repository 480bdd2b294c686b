/*
 * Request scoped by ckid, hzid and userid. Its free-form field is spelled params1, unlike the
 * Params1 of the suggestion requests, and XmlSerializer element names follow that case.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("request")]
    public class TBSHRKGetDataListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string params1 { get; set; }
    }
}
