/*
 * Request naming one sku and batchcode within a locbillid, for a given ckid and userid.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("request")]
    public class THSJScanSkuForSearchRequest : BaseRequest
    {
        public string locbillid { get; set; }
        public string userid { get; set; }
        public string ckid { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
    }
}
