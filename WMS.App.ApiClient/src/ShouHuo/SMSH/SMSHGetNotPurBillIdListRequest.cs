/*
 * Request contract carrying warehouse, owner and user identifiers, marked so XmlSerializer writes
 * it under a root element named request.
 */
using System.Xml.Serialization;


namespace WMS.App.ApiClient.ShouHuo.SMSH
{
    //SMSHGetNotPurBillIdListRequest 请求
    [XmlRootAttribute("request")]
    public class SMSHGetNotPurBillIdListRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string hzid { get; set; }

        public string userid { get; set; }
    }
}
