/*
 * Request for ZCJJNewGetBillList, carrying CKID, HZID and userId but no billId.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("request")]
    public class ZCJJNewBillListRequest : BaseRequest
    {
        public string CKID { get; set; }
        public string HZID { get; set; }
        public string userId { get; set; }
    }
}
