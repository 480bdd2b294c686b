/*
 * Request for KNLHWebClient's GetBillList call, carrying ckid and userid.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHBillListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
    }
}
