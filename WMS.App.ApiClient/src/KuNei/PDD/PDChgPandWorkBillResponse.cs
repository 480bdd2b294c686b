/*
 * Reply to PDChgPandWorkBill, returning a billId string from the server JSON.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDChgPandWorkBillResponse : BaseResponse
    {
        public string billId { get; set; }
    }
}
