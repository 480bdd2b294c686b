/*
 * Sends CKID, HZID and userId, with root element request under XmlSerializer.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKSHNoteBillListRequest : BaseRequest
    {
        public string CKID { get; set; }
        public string HZID { get; set; }

        public string userId { get; set; }
    }
}
