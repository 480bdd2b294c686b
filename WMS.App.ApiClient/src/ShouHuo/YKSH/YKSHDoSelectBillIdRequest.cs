/*
 * Carries CKID, HZID, userId and billId. XmlSerializer uses each member name as written, so CKID
 * and ckid would be different elements.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("request")]
    public class YKSHDoSelectBillIdRequest : BaseRequest
    {
        public string CKID { get; set; }
        public string HZID { get; set; }
        public string userId { get; set; }
        public string billId { get; set; }
    }
}
