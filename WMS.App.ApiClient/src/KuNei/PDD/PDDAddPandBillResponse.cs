/*
 * Reply to AddPandBill; BillId stays null when the JSON omits it.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDDAddPandBillResponse : BaseResponse
    {
        public string BillId { get; set; }
    }
}
