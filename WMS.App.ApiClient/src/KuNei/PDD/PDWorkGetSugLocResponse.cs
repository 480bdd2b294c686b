/*
 * Reply to PDWorkGetSugLoc; its fields mirror PDDoSelectPandWorkBillRequest by name and type, and
 * pandTimes defaults to 0.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDWorkGetSugLocResponse : BaseResponse
    {
        public string billId { get; set; }
        public string dilling { get; set; }
        public string kuQu { get; set; }
        public string kuWei { get; set; }
        public int pandTimes { get; set; }
    }
}
