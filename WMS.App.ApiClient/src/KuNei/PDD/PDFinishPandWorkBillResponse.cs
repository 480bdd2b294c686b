/*
 * Reply to PDFinishPandWorkBill; billId stays null when the JSON omits it.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDFinishPandWorkBillResponse : BaseResponse
    {
        public string billId { get; set; }
    }
}
