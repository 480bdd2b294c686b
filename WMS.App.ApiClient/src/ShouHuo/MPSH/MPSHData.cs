/*
 * Plain data contracts for a receiving workflow's server calls; none of the types hold logic. Most
 * operations pair a BaseRequest subclass with a BaseResponse subclass, and several responses nest
 * item lists of MPSHNotPurBillIdListInfo, MPSHShowDiffInfo or TPInfo. A caller fills a request,
 * sends it and reads the matching response. Identifiers recur across operations: stockbillid,
 * billid and tpId appear in several requests. The isOrigCKID and origCKID pair travels together in
 * four requests.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// XmlRootAttribute("request") makes XmlSerializer write the root element as "request" instead
    /// of the class name. Every attributed request and response in this file shares one of the two
    /// root names, so the root element alone does not tell operations apart.
    /// </summary>
    [XmlRootAttribute("request")]
    public class MPSHGetNotPurBillIdListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string customerId { get; set; }
    }

    /// <summary>
    /// Every attributed response type here uses the root name "response". XmlSerializer can only
    /// map a document to the right class when the caller already knows which type to expect.
    /// </summary>
    [XmlRootAttribute("response")]
    public class MPSHGetNotPurBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// The totals are strings, so callers must parse them before any arithmetic. A value the
        /// payload leaves out stays null rather than zero.
        /// </summary>
        public string billcounttotal { get; set; }

        public string skucounttotal { get; set; }

        /// <summary>
        /// There is no initializer, so this stays null unless the payload fills it. Loops over it
        /// need a null check.
        /// </summary>
        public List<MPSHNotPurBillIdListInfo> notbilllist { get; set; }
    }

    public class MPSHNotPurBillIdListInfo
    {
        public string billid { get; set; }
        public string syncbillid { get; set; }
        public string billdate { get; set; }
        public string createdate { get; set; }
        public string createemp { get; set; }
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string memo { get; set; }
        public string planskutotalnum { get; set; }
        public string plancasetotalnum { get; set; }
        /// <summary>
        /// This is held as a string rather than a bool, so any test on it compares text.
        /// </summary>
        public string InBlackList { get; set; }
        public string InBlackReason { get; set; }
        public string origCKID { get; set; }
    }

    /// <summary>
    /// This class and the three that follow carry no XmlRootAttribute. With XmlSerializer, their
    /// root element would default to the class name, unlike the attributed types around them.
    /// </summary>
    public class MPSHDoSelectBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }//收货仓库代码
        public string hzid { get; set; }//货主ID
        public string billid { get; set; }
        public string userid { get; set; }
    }

    public class MPSHDoSelectBillIdResponse : BaseResponse
    {
        /// <summary>
        /// Both members stay null unless the reply sets them. stocklist holds plain strings with no
        /// per-item structure.
        /// </summary>
        public List<string> stocklist { get; set; }
        public string stockbillid { get; set; }
        public string WHlocationCode { get; set; }
    }
    public class MPSHDoCreateNewStockBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }//收货仓库代码
        public string hzid { get; set; }//货主ID
        public string billid { get; set; }
        public string userid { get; set; }
    }

    public class MPSHDoCreateNewStockBillIdResponse : BaseResponse
    {
        public string stockbillid { get; set; }
        
    }


    [XmlRootAttribute("request")]
    public class MPSHDoScanBySkuBoxRequest : BaseRequest
    {
        public string stockbillid { get; set; } //收货单号
        public string billid { get; set; }
        public string tpId { get; set; }
        public string gzId { get; set; }
        public string ckid { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// qty is an int, while the matching response quantities are strings, so a sent value and a
        /// returned one can be compared only after parsing.
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// Bools default to false. A request built without setting isBatch, isScanBox or isOrigCKID
        /// sends false for each.
        /// </summary>
        public bool isBatch { get; set; }
        public bool isScanBox { get; set; }
        public bool isOrigCKID { get; set; }
        public string origCKID { get; set; }

    }

    [XmlRootAttribute("response")]
    public class MPSHDoScanBySkuBoxResponse : BaseResponse
    {
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string lastsku { get; set; }
    }



    [XmlRootAttribute("request")]
    public class MPSHFinishBillIdRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }

    [XmlRootAttribute("response")]
    public class MPSHFinishBillIdResponse : BaseResponse
    {

    }



    [XmlRootAttribute("request")]
    public class MPSHShowDiffListRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
    }

    [XmlRootAttribute("response")]
    public class MPSHShowDiffListResponse : BaseResponse
    {
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string qtydifftotal { get; set; }
        public List<MPSHShowDiffInfo> difflist { get; set; }
    }

    public class MPSHShowDiffInfo
    {
        public string sku { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtydiff { get; set; }
        public string batchcode { get; set; }
    }
    /// <summary>
    /// The check and pallet-code requests spell the identifiers ckId and userId, while the scan
    /// requests use ckid and userid. Code that copies between them must map each name by hand.
    /// </summary>
    [XmlRootAttribute("request")]
    public class MPSHCheckTPSkuStatusRequest : BaseRequest
    {
        public string stockBillId { get; set; }
        public string tpId { get; set; }
        public string ckId { get; set; }
        public string userId { get; set; }
        public bool isOrigCKID { get; set; }
        public string origCKID { get; set; }
        public string shkw { get; set; }
    }

    [XmlRootAttribute("response")]
    public class MPSHCheckTPSkuStatusResponse : BaseResponse
    {
        public string traceId { get; set; }
        public bool isExistTrace { get; set; }
    }

    [XmlRootAttribute("request")]
    public class MPSHGetPalletCodeRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string ckId { get; set; }
        public string userId { get; set; }
        public bool isOrigCKID { get; set; }
        public string origCKID { get; set; }
        public string shkw { get; set; }
        /// <summary>
        /// isNext defaults to false when not set.
        /// </summary>
        public bool isNext { get; set; }
    }

    [XmlRootAttribute("response")]
    public class MPSHGetPalletCodeResponse : BaseResponse
    {
        public string traceId { get; set; }
        public bool isExistTrace { get; set; }
        /// <summary>
        /// The pair of qtyCaseNum and a TPInfo list also comes back from the hand-scan and
        /// delete-case-code responses. Code reading that pair can serve all three operations.
        /// </summary>
        public int qtyCaseNum { get; set; }
        public List<TPInfo> list { get; set; }
    }

    /// <summary>
    /// This has the same fields as MPSHDoScanBySkuBoxRequest except isScanBox, and it adds
    /// stylecode, colorcode, sizecode and casecode.
    /// </summary>
    [XmlRootAttribute("request")]
    public class MPSHHandScanBySkuBoxRequest : BaseRequest
    {
        public string stockbillid { get; set; } //收货单号
        public string billid { get; set; }
        public string tpId { get; set; }
        public string gzId { get; set; }
        public string ckid { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public string sku { get; set; }
        public string stylecode { get; set; }
        public string colorcode { get; set; }
        public string sizecode { get; set; }
        public string batchcode { get; set; }
        public int qty { get; set; }
        public bool isBatch { get; set; }
        public string casecode { get; set; }
        public bool isOrigCKID { get; set; }
        public string origCKID { get; set; }
    }
    [XmlRootAttribute("response")]
    public class MPSHHandScanBySkuBoxResponse : BaseResponse
    {
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string lastsku { get; set; }
        public int qtyCaseNum { get; set; }
        public List<TPInfo> list { get; set; }
    }

    /// <summary>
    /// Each entry pairs a casecode and a sku with an integer count. A count missing from the
    /// payload reads as 0.
    /// </summary>
    public class TPInfo
    {
        public string casecode { get; set; }
        public string sku { get; set; }
        public int count { get; set; }
    }

    [XmlRootAttribute("request")]
    public class MPSHDeleteCaseCodeRequest : BaseRequest
    {
        public string billid { get; set; }
        public string stockbillid { get; set; }
        /// <summary>
        /// This is spelled tracId, not traceId as in MPSHCheckTPSkuStatusResponse and
        /// MPSHGetPalletCodeResponse. Name-based mappers and serializers treat these as different
        /// members.
        /// </summary>
        public string tracId { get; set; }
        public string casecode { get; set; }
    }
    [XmlRootAttribute("response")]
    public class MPSHDeleteCaseCodeResponse : BaseResponse
    {
        public int qtyCaseNum { get; set; }
        public List<TPInfo> list { get; set; }
    }
}
