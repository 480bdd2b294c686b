/*
 * Holds the request and response shapes for a multi-step sorting flow, nested in one container
 * class and grouped by step. The steps are: find the distribution bill from a bill number or a
 * pick-cart number, scan SKUs against it, review differences, finish it, then list and hand over
 * orders. Each response derives from BaseResponse, so it also carries the inherited status fields.
 * The disBillid that a scan step returns has the same name as the field sent by the scan-SKU,
 * finish, diff-list and order-list requests.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.ChuKu.B2CECFJ
{
    /// <summary>
    /// Has no members of its own besides the nested types, so each shape is addressed as
    /// B2CECFJDataEntity plus the nested class name.
    /// </summary>
    public class B2CECFJDataEntity
    {
        #region 扫描出库通知订单号
        /// <summary>
        /// XmlRoot renames the root element to request for XmlSerializer only; Json.NET ignores it,
        /// so it matters only where the object is written or read as XML.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJDoScanBillIdRequest : BaseRequest
        {
            /// <summary>
            /// Property names are written exactly as cased by name-based serializers, so ckid, hzid
            /// and userid here are not the same keys as ckId, hzId and userId in the SKU request
            /// and must not be normalized across classes.
            /// </summary>
            public string ckid { get; set; }
            public string hzid { get; set; }
            public string userid { get; set; }
            public string billid { get; set; }
            public string biztype { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJDoScanBillIdResponse : BaseResponse
        {
            public string disBillid { get; set; }
            /// <summary>
            /// isDisDone is a real bool here, unlike the string isFJDone in the SKU response, so
            /// the two completion flags have to be read differently.
            /// </summary>
            public bool isDisDone { get; set; }
        }
        #endregion

        #region 扫描商品
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJDoScanSkuRequest : BaseRequest
        {
            public string ckId { get; set; }
            public string hzId { get; set; }
            public string userId { get; set; }
            public string disBillid { get; set; }
            public string sku { get; set; }
            public string batchCode { get; set; }
            /// <summary>
            /// qty is an int, so a request whose quantity is never set sends 0.
            /// </summary>
            public int qty { get; set; }
            public string biztype { get; set; }
            public bool scanType { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJDoScanSkuResponse : BaseResponse
        {
            public string cellNo { get; set; }
            public string sku { get; set; }
            /// <summary>
            /// qtyPlan and qtyScan arrive as strings, so compare them only after parsing: compared
            /// as text, "10" sorts before "9".
            /// </summary>
            public string qtyPlan { get; set; }
            public string qtyScan { get; set; }
            public string isFJDone { get; set; }
            public int orderQtyDiff { get; set; }
            /// <summary>
            /// 交接区全部交接后返回一个订单号，此时后台返回此字段表示后台需要手工指定订单对应的出库箱号，IOS端需要做出相应处理
            /// </summary>
            public string orderId { get; set; }
        }
        #endregion

        #region 分播完成
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJDoFinishBillIdRequest : BaseRequest
        {
            public string disBillId { get; set; }
            public string userId { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJDoFinishBillIdResponse : BaseResponse
        {
        }
        #endregion

        #region 分播差异指引
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJShowDiffListRequest : BaseRequest
        {
            public string disBillId { get; set; }
            public string userId { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJShowDiffListResponse : BaseResponse
        {
            /// <summary>
            /// These totals are public fields, not properties; Json.NET and XmlSerializer both fill
            /// them, but code that reflects over properties alone will skip them.
            /// </summary>
            public string qtyPlanTotal;
            public string qtyPickTotal;
            public string qtyDiffTotal;
            /// <summary>
            /// Stays null when the payload has no difflist, so check it before iterating.
            /// </summary>
            public List<B2CECFJShowDiffInfo> difflist { get; set; }
        }
        /// <summary>
        /// 播种差异指引明细
        /// </summary>
        public class B2CECFJShowDiffInfo
        {
            /// <summary>
            /// Each row ties a wave bill, a cell and an order to one SKU's counts, all carried as
            /// text. The server supplies qtyDiff and nothing here recomputes it: for example, plan
            /// "10" and scan "7" should come with "3".
            /// </summary>
            public string wavBillId { get; set; }
            public string cellNo { get; set; }
            public string orderId { get; set; }
            /// <summary>
            /// 商品编号
            /// </summary>
            public string sku { set; get; }
            /// <summary>
            /// 计划波次量
            /// </summary>
            public string qtyPlan { set; get; }
            /// <summary>
            /// 已扫描量
            /// </summary>
            public string qtyScan { set; get; }
            /// <summary>
            /// 计划波次量-已扫描量
            /// </summary>
            public string qtyDiff { set; get; }
            public string pickKwId { get; set; }
        }

        #endregion

        #region 交接区交接订单号
        /// <summary>
        /// Sends an order and a dirId; the response declares nothing beyond BaseResponse, so
        /// success is judged from the inherited status fields alone.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJDoPrintOrderRequest : BaseRequest
        {
            public string orderId { get; set; }
            public string dirId { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJDoPrintOrderResponse : BaseResponse
        {
        }
        #endregion

        #region  获取交接区交接订单列表
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJDoPrintOrderIdRequest : BaseRequest
        {
            public string disBillId { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJDoPrintOrderIdResponse : BaseResponse
        {
            /// <summary>
            /// Each entry pairs an original bill number with its collection cell. CollectionCellNO
            /// keeps its capitalization, which matters to XmlSerializer but not to Json.NET's
            /// case-insensitive name matching.
            /// </summary>
            public List<B2CECFJOrderIdInfo> orderIdList { get; set; }
        }
        public class B2CECFJOrderIdInfo
        {
            public string origBillId { get; set; }
            public string CollectionCellNO { get; set; }
        }
        #endregion

        #region 扫描拣货车号取得对应要分播的出库单号
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class B2CECFJDoScanPickCarNORequest : BaseRequest
        {
            public string ckid { get; set; }
            public string hzid { get; set; }
            public string userid { get; set; }
            public string pickCarNO { get; set; }
            public string biztype { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class B2CECFJDoScanPickCarNOResponse : BaseResponse
        {
            /// <summary>
            /// Besides the disBillid and isDisDone also found in the bill-number scan response,
            /// this reply carries a billId.
            /// </summary>
            public string billId { get; set; }
            public string disBillid { get; set; }
            public bool isDisDone { get; set; }
        }
        #endregion

        #region 直接下一车分播
        /// <summary>
        /// Unlike its neighbours this pair has no B2C prefix, and billType is an int while the
        /// other requests send biztype as a string.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("request")]
        public class ECFJDoNextPickCarNORequest : BaseRequest
        {
            public string ckid { get; set; }
            public string hzid { get; set; }
            public string userid { get; set; }
            public string dirId { get; set; }
            public int billType { get; set; }
            public string pickCarNO { get; set; }
        }
        [System.Xml.Serialization.XmlRootAttribute("response")]
        public class ECFJDoNextPickCarNOResponse : BaseResponse
        {
        }
        #endregion
    }
}
