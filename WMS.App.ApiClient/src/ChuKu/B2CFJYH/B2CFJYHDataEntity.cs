/*
 * Request and response shapes for a four-step distribution flow, each step sent by one Execute
 * overload in B2CFJYHWebClient. The steps are: scan a bill to get a distributeBillId, scan SKUs
 * under it, fetch the difference list, and finish the bill. The distributeBillId returned by the
 * first step has the same name as the field sent by the other three requests.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.ChuKu.B2CFJYH
{
    public class B2CFJYHDataEntity
    {
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CFJYHDoScanBillIdRequest : BaseRequest
        {
            public string ckid { get; set; }

            public string hzid { get; set; }
            public string userid { get; set; }
            public string billid { get; set; }
            /// <summary>
            /// 分拣摆放：50   补货上架：51   拆零上架：52
            /// </summary>
            public string scanway { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CFJYHDoScanBillIdResponse : BaseResponse
        {
            public string distributeBillId { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CFJYHDoScanSkuRequest : BaseRequest
        {
            public string ckid { get; set; }
            public string hzid { get; set; }
            public string userid { get; set; }
            public string billid { get; set; }
            public string origSku { get; set; }
            public string sku { get; set; }
            public int qty { get; set; }
            public string distributeBillId { get; set; }
            public bool recordUnicode { get; set; }
            public string billtype { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CFJYHDoScanSkuResponse : BaseResponse
        {
            /// <summary>
            /// Counts are ints here, unlike the string counts of other flows. A non-numeric value
            /// from the server makes deserialization throw, and Execute then returns its failure
            /// response.
            /// </summary>
            public int qtyPlan { get; set; }
            public int qtyPick { get; set; }
            public string kdBillId { get; set; }
            public string cellNo { get; set; }
            public string wmsBillId { get; set; }
            public bool isFinish { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CFJYHDiffRequest : BaseRequest
        {
            public string distributeBillId { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CFJYHDiffResponse : BaseResponse
        {
            public List<B2CFJYHDiffListInfo> diffList { get; set; }
        }
        public class B2CFJYHDiffListInfo
        {
            public string Sku { get; set; }
            public int QtyPlan { get; set; }
            public int QtyPick { get; set; }
            /// <summary>
            /// DIFFCOUNT is taken as sent; nothing here derives it from QtyPlan and QtyPick.
            /// Json.NET matches names case-insensitively, so lower-case keys such as qtyPlan or
            /// cellNo still land in these properties.
            /// </summary>
            public int DIFFCOUNT { get; set; }
            public string CellNo { get; set; }
            public string PickCkkw { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CFJYHFinishBillRequest : BaseRequest
        {
            public string userid { get; set; }
            public string distributeBillId { get; set; }
            public string billid { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CFJYHFinishBillResponse : BaseResponse
        {
        }
    }
}
