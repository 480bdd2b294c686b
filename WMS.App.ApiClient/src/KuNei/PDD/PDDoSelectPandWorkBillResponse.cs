/*
 * Reply to PDDoSelectPandWorkBill; pandTimes is 0 when missing from the JSON.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDDoSelectPandWorkBillResponse : BaseResponse
    {
        public string billId { get; set; }
        public int pandTimes { get; set; }
    }
}
