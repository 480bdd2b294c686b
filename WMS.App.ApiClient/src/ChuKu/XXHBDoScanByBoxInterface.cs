/*
 * Request and response bodies for the XXHB box-scan call, which XXHBWebClient posts with
 * XXHBMethodEnum.DoScanByBox. The response adds outbillid and memo to what BaseResponse carries.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu
{
    #region Request

    [XmlRoot("request")]
    public class XXHBDoScanByBoxRequest : BaseRequest
    {
        public string billid { set; get; }

        public string userid { set; get; }

        public string memo { set; get; }

        public string smallcasecode { set; get; }

        public string bigcasecode { set; get; }

        public int qty { set; get; }
    }

    #endregion

    #region Response
    [XmlRoot("response")]
    public class XXHBDoScanByBoxResponse : BaseResponse
    {
        public string outbillid { set; get; }

        public string memo { set; get; }
    }

    #endregion
}
