/*
 * Request for KNLHWebClient's ShowDiff call, naming one billId.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHShowDiffInfoRequest : BaseRequest
    {
        public string billId { get; set; }
    }
}
