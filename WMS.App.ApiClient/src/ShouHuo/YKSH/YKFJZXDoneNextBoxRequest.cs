/*
 * Names disBillId, userId and caseCode. XmlSerializer writes it under a root element named
 * request.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKFJZXDoneNextBoxRequest : BaseRequest
    {
        public string disBillId { get; set; }
        public string userId { get; set; }
        public string caseCode { get; set; }

    }
}
