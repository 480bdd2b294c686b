/*
 * Request naming billId, userId and a type string, all camel-cased, unlike the THSJ difference
 * request.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.XJZX
{
    [XmlRoot("request")]
    public class XJZXShowDiffListRequest : BaseRequest
    {
        public string billId { get; set; }
        public string userId { get; set; }
        public string type { get; set; }
    }
}
