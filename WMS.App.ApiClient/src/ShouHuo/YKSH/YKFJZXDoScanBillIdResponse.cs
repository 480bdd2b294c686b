/*
 * Reply naming three bill ids, WavBillId, DisBillId and YHBillId. XmlSerializer reads it from a
 * root element named response.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKFJZXDoScanBillIdResponse : BaseResponse
    {
        public string WavBillId { get; set; }
        public string DisBillId { get; set; }
        public string YHBillId { get; set; }

    }
}
