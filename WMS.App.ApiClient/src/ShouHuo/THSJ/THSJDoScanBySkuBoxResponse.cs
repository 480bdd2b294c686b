/*
 * Response returning qtyscantotal as an int, which is 0 when the body omits it.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("response")]
    public class THSJDoScanBySkuBoxResponse : BaseResponse
    {
        public int qtyscantotal { get; set; }
    }
}
