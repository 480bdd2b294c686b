/*
 * Request and response shapes for one lookup. A bill number is sent, and the reply carries the
 * order id, express bill id, a WHChannel value and the courier company alongside the BaseResponse
 * status fields.
 */
namespace WMS.App.ApiClient.ChuKu.B2CFTD
{
    public class B2CFTDDataEntity
    {
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CFTDDoScanBillIdRequest : BaseRequest
        {
            public string billid { get; set; }
        }

        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CFTDDoScanBillIdResponse : BaseResponse
        {
            public string orderId { get; set; }

            public string kdBillId { get; set; }

            public string WHChannel { get; set; }
            /// <summary>
            /// 快递公司
            /// </summary>
            public string KdCompany { get; set; }
        }
    }
}
