/*
 * Reply to AddBill; billid is null when the JSON omits it.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHAddBillResponse : BaseResponse
    {
        public string billid { get; set; }
    }
}
