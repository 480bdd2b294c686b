/*
 * Request for PDDWebClient's GetBillList call, carrying CKName and userId.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDDBillListRequest : BaseRequest
    {
        public string CKName { get; set; }
        public string userId { get; set; }
    }
}
