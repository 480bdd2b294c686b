/*
 * Request scoped only by ckid, hzid and userid, with no paging or filter fields.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("request")]
    public class THSJGetNotBatchOutBillListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
    }
}
