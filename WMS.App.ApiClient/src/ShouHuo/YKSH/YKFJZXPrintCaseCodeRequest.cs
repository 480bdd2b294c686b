/*
 * Carries stockbillid, billid, userid, casecode, ckid and billType, all strings, under
 * XmlSerializer root element request.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKFJZXPrintCaseCodeRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
        public string casecode { get; set; }
        public string ckid { get; set; }
        public string billType { get; set; }
    }
}
