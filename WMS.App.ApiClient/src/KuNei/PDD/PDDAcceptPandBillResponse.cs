/*
 * Reply to AcceptPandBill; BillId binds a JSON billId key case-insensitively.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDDAcceptPandBillResponse : BaseResponse
    {
        public string BillId { get; set; }
    }
}
