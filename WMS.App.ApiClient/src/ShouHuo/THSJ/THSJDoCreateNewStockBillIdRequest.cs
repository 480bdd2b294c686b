/*
 * Request with ckid, hzid, billid and userid. It has no XmlRoot, so XmlSerializer would name its
 * root element after the class.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    public class THSJDoCreateNewStockBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }
}
