/*
 * Request for KNLHWebClient's FinishBillId call, naming one billId.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHFinishBillIdRequest : BaseRequest
    {
        public string billId { get; set; }
    }
}
