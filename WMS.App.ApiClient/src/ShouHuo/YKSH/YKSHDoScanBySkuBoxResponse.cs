/*
 * Reply to a YKSH scan with line and total plan and in quantities as strings, an isFinish bool and
 * a lastsku string.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKSHDoScanBySkuBoxResponse : BaseResponse
    {
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public bool isFinish { get; set; }
        public string lastsku { get; set; }

    }
}
