/*
 * Request and response shapes for a check flow keyed by an express bill. A WMS bill scan returns
 * the kdBillId, and the bill scan returns a weight and a difference list. SKU scans return an
 * updated list and a finish value, and the finish request sends the weight back with an
 * over-weight flag. Each pair is sent by one Execute overload in B2CYHWebClient.
 */
using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2CYH
{
    public class B2CYHDataEntity
    {
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CYHDoScanWMSBillIdRequest : BaseRequest
        {
            public string ckid { get; set; }

            public string hzid { get; set; }

            public string userid { get; set; }

            public string wmsbillid { get; set; }
        }

        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CYHDoScanWMSBillIdResponse : BaseResponse
        {
            /// <summary>
            /// Returned as kdBillId while the requests send kdbillid. Json.NET's case-insensitive
            /// matching accepts either spelling when reading, but outgoing names keep their exact
            /// case.
            /// </summary>
            public string kdBillId { get; set; }
        }

        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CYHDoScanBillIdRequest : BaseRequest
        {
            public string ckid { get; set; }

            public string hzid { get; set; }

            public string userid { get; set; }

            public string kdbillid { get; set; }
            public string billid { get; set; }

            public bool isZhiJieYh { get; set; }
            public string gzt { get; set; }
        }

        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CYHDoScanBillIdResponse : BaseResponse
        {
            public string kdbillid { get; set; }
            public string billid { get; set; }
            /// <summary>
            /// A double, the same type the finish request uses for its ProWeight field.
            /// </summary>
            public double ProWeight { get; set; }

            /// <summary>
            /// 播种差异指引明细
            /// </summary>
            public List<B2CYHShowDiffInfo> difflist { get; set; }
        }

        /// <summary>
        /// 播种差异指引明细
        /// </summary>
        public class B2CYHShowDiffInfo
        {
            /// <summary>
            /// 商品编号
            /// </summary>
            public string sku { set; get; }
            /// <summary>
            /// 计划波次量
            /// </summary>
            public string qtyplan { set; get; }
            /// <summary>
            /// 已扫描量
            /// </summary>
            public string qtyscan { set; get; }
            /// <summary>
            /// 库位
            /// </summary>
            public string kw { set; get; }
        }

        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CYHDoScanSkuRequest : BaseRequest
        {
            public string ckid { get; set; }

            public string hzid { get; set; }

            public string userid { get; set; }

            public string billid { get; set; }

            public string kdbillid { get; set; }

            public string sku { get; set; }

            public string Unicodesku { get; set; }

            /// <summary>
            /// qty is an int, so an unset quantity is sent as 0.
            /// </summary>
            public int qty { get; set; }
        }

        /// <summary>
        /// This response and the bill-scan response both use B2CYHShowDiffInfo, whose counts are
        /// strings. isFinish is an int rather than a bool, so read it as a number.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CYHDoScanSkuResponse : BaseResponse
        {
            /// <summary>
            /// 播种差异指引明细
            /// </summary>
            public List<B2CYHShowDiffInfo> difflist { get; set; }
            /// <summary>
            /// 是否已完成
            /// </summary>
            public int isFinish { get; set; }
        }

        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CYHDoFinishBillIdRequest : BaseRequest
        {
            public string ckid { get; set; }

            public string hzid { get; set; }
            public string userid { get; set; }

            public string billid { get; set; }
            public string kdbillid { get; set; }

            public double ProWeight { get; set; }
            /// <summary>
            /// IsOverWeight is sent as the caller sets it; nothing here compares ProWeight against
            /// a limit.
            /// </summary>
            public bool IsOverWeight { get; set; }
        }
        /// <summary>
        /// Empty apart from BaseResponse, so the outcome of finishing is read from the inherited
        /// status fields.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CYHDoFinishBillIdResponse : BaseResponse
        {
        }
    }
}
