/*
 * Carries yhBillId, disBillId and userId, two ids that also appear on YKFJZXDoScanBySkuBoxRequest.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKFJZXFinishBillIdRequest : BaseRequest
    {
        public string yhBillId { get; set; }
        public string disBillId { get; set; }
        public string userId { get; set; }
    }
}
