/*
 * Plain data types for the CKPD operations: each request subclass of BaseRequest holds the fields
 * sent for one call, and each response subclass of BaseResponse holds the fields read back. Row
 * types such as CKPDBillListInfo, KwSkuKc, CKPDDiffInfo and SuggestLocSku travel inside response
 * lists. No type has logic, and every constructor is empty, so strings and lists start null, ints
 * 0 and bools false until a caller or a deserializer sets them. The same names recur with
 * different casing (billid and billId, userid and userId), which matters wherever names are
 * matched exactly.
 */
using System;
using System.Collections.Generic;
using WMS.APP.Core;
using WMS.App.ApiClient.KuNei.CKPD;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.KuNei.CKPD
{
    public class CKPDBillListRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public CKPDBillListRequest() { }
    }

    public class CKPDBillListResponse : BaseResponse
    {
        /// <summary>
        /// Null until assigned, because the constructor does not create it, so a reader must check
        /// for null before iterating; a missing list and an empty one are different states.
        /// </summary>
        public List<CKPDBillListInfo> billlist { get; set; }

        public CKPDBillListResponse() { }

    }

    public class CKPDBillListInfo
    {
        public string billid { get; set; }

        public string type { get; set; }

        public string remark { get; set; }

        public string pandTypeDt { get; set; }

        public string pickEmp { get; set; }

        /// <summary>
        /// pandWay is an Int32 here but a string on CKPDDoSelectBillIdResponse.PandWay and
        /// CKPDAddBillRequest.pandWay, so passing it between them needs an explicit conversion,
        /// e.g. 2 becomes "2".
        /// </summary>
        public Int32 pandWay { get; set; }

        public CKPDBillListInfo() { }
    }

    public class CKPDDoSelectBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public string billid { get; set; }

        public CKPDDoSelectBillIdRequest() { }
    }

    public class CKPDDoSelectBillIdResponse : BaseResponse
    {
        /// <summary>
        /// Spelled PandWay with a capital P, unlike the pandWay members on the other types; if
        /// Json.NET defaults are used, reading ignores case but writing keeps this exact casing.
        /// </summary>
        public string PandWay { get; set; }
        /// <summary>
        /// Each row pairs a serialnum with a serialname; the list is null until set, like the other
        /// response lists.
        /// </summary>
        public List<CKPDSelectBillInfo> selectlist { get; set; }
        public CKPDDoSelectBillIdResponse() { }
    }

    public class CKPDSelectBillInfo
    {
        public string serialnum { get; set; }
        public string serialname { get; set; }
        public CKPDSelectBillInfo() { }
    }

    public class CKPDAddBillRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }
        public string pandType { get; set; }

        public string pandWay { get; set; }

        public string hzid { get; set; }

        /// <summary>
        /// serialNum and serialName reappear on CKPDScanKwbySkuBoxRequest, while
        /// CKPDDeletePanDDtBySerialNameRequest carries serialName alone with billId.
        /// </summary>
        public string serialNum { get; set; }

        public string serialName { get; set; }

        public string memo { get; set; }

        public CKPDAddBillRequest() { }
    }

    public class CKPDAddBillResponse : BaseResponse
    {
        public string billid { get; set; }

        public CKPDAddBillResponse() { }
    }

    public class CKPDScanKwbySkuBoxRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string billId { get; set; }
        public string loc { get; set; }
        public string sku { get; set; }
        public bool isScanBox { get; set; }
        public string batchCode { get; set; }
        /// <summary>
        /// qtyscan is an int, so a request built without setting it carries 0 rather than leaving
        /// the value out.
        /// </summary>
        public int qtyscan { get; set; }
        public string serialNum { get; set; }
        public string serialName { get; set; }
        public string inputSku { get; set; }
        public bool isUnicode { get; set; }

        public bool isFollowUnicode { get; set; }

        /// <summary>
        /// The private field is reached only through isweekbatch_notexisted, so the property
        /// behaves exactly like an auto-property.
        /// </summary>
        private bool _isweekbatch_notexisted;
        public bool isweekbatch_notexisted
        {
            get { return _isweekbatch_notexisted; }
            set { _isweekbatch_notexisted = value; }
        }
        
      
        public CKPDScanKwbySkuBoxRequest() { }
    }

    public class CKPDScanKwbySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// Four separate int counts plus the last sku come back per scan; as ints, any count the
        /// reply omits reads as 0, not null.
        /// </summary>
        public int curqtysku { get; set; }
        public int curqtyloc { get; set; }
        public int curqtyskuloc { get; set; }
        public int curqty { get; set; }
        public string lastsku { get; set; }

        /// <summary>
        /// The same flag name as on the request, so the value can be copied between request and
        /// response one to one.
        /// </summary>
        private bool _isweekbatch_notexisted;
        public bool isweekbatch_notexisted
        {
            get { return _isweekbatch_notexisted; }
            set { _isweekbatch_notexisted = value; }
        }

        public CKPDScanKwbySkuBoxResponse() { }
    }

    public class CKPDChkExistsCKKWRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public string billId { get; set; }

        public string loc { get; set; }

        public CKPDChkExistsCKKWRequest() { }
    }

    public class CKPDChkExistsCKKWResponse : BaseResponse
    {
        public CKPDChkExistsCKKWResponse() { }
    }

    public class CKPDChkCKKWKWSKUKCRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public string billId { get; set; }

        public string loc { get; set; }

        public CKPDChkCKKWKWSKUKCRequest() { }
    }

    public class CKPDChkCKKWSKUKCResponse : BaseResponse
    {
        /// <summary>
        /// Null until set; rows are KwSkuKc, the same row type the CKPDGetCKKWSKUKCResponse list
        /// uses.
        /// </summary>
        public List<KwSkuKc> list { get; set; }

        public CKPDChkCKKWSKUKCResponse() { }
    }

    public class KwSkuKc
    {
        public string sku { get; set; }
        public string ClrSizeName { get; set; }
        public string StyleName { get; set; }
        /// <summary>
        /// Qty is a string, unlike the int quantities elsewhere in this file, so adding or
        /// comparing it needs parsing first, e.g. "12" goes through int.Parse before adding 3 to
        /// get 15.
        /// </summary>
        public string Qty { get; set; }

        public KwSkuKc() { }
    }

    public class CKPDGetCKKWKWSKUKCRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public string billId { get; set; }

        public string loc { get; set; }

        /// <summary>
        /// type is the only member this request has beyond the fields of CKPDChkCKKWKWSKUKCRequest;
        /// both responses return KwSkuKc rows.
        /// </summary>
        public string type { get; set; }

        public CKPDGetCKKWKWSKUKCRequest() { }
    }

    public class CKPDGetCKKWSKUKCResponse : BaseResponse
    {
        public List<KwSkuKc> list { get; set; }

        public CKPDGetCKKWSKUKCResponse() { }
    }

    public class CKPDDelExistsCkkwRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public string billId { get; set; }

        public string loc { get; set; }

        public CKPDDelExistsCkkwRequest() { }
    }

    public class CKPDDelExistsCkkwResponse : BaseResponse
    {
        public CKPDDelExistsCkkwResponse() { }
    }

    public class CKPDShowDiffInfoRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }

        public string billId { get; set; }

        public CKPDShowDiffInfoRequest() { }
    }

    public class CKPDShowDiffInfoResponse : BaseResponse
    {
        public string billid { get; set; }

        /// <summary>
        /// status and the three counts are ints, so values the reply omits read as 0 rather than
        /// null.
        /// </summary>
        public int status { get; set; }

        public int DocQty { get; set; }

        public int Qty { get; set; }

        public int QtyAdj { get; set; }

        /// <summary>
        /// Null until set; each CKPDDiffInfo row repeats billid alongside loc, sku, batchcode and
        /// serialnum.
        /// </summary>
        public List<CKPDDiffInfo> difflist { get; set; }

        public CKPDShowDiffInfoResponse() { }
    }

    public class CKPDDiffInfo
    {
        public string billid { get; set; }

        public string loc { get; set; }

        public string sku { get; set; }

        public string batchcode { get; set; }

        public string serialnum { get; set; }

        public int qty { get; set; }

        public string staffname { get; set; }

        public string wHlocationName { get; set; }

        public CKPDDiffInfo() { }
    }

    public class CKPDUnPickRequest : BaseRequest
    {
        public string userid { get; set; }

        public string billId { get; set; }

        public CKPDUnPickRequest() { }
    }

    public class CKPDUnPickResponse : BaseResponse
    {
        public CKPDUnPickResponse() { }
    }

    public class CKPDGetPandDiffRequest : BaseRequest
    {
        public string userid { get; set; }
        public string billId { get; set; }
        public CKPDGetPandDiffRequest() { }
    }
    public class CKPDGetPandDiffResponse : BaseResponse
    {
        public List<CKPDPandDiffInfo> pandDiffList { get; set; }
        public CKPDGetPandDiffResponse() { }
    }
    /// <summary>
    /// Declares no constructor, so the compiler supplies a parameterless one and it is created the
    /// same way as the types that declare an empty one.
    /// </summary>
    public class CKPDPandDiffInfo
    {
        /// <summary>
        /// CasecodeFlag is an Int32, not a bool; no range is put on it here.
        /// </summary>
        public Int32 CasecodeFlag { get; set; }
        public string Sku { get; set; }
        public string Loc { get; set; }
        public Int32 DocQty { get; set; }
        public Int32 Qty { get; set; }
        public Int32 QtyAdj { get; set; }
        public string BatchCode { get; set; }
    }

    /// <summary>
    /// The only request here that carries ckkw, hzid and sku together, and it has no userid.
    /// </summary>
    public class CKPDIsExistStockRequest : BaseRequest
    {
         public string ckid { get; set; }

        public string ckkw { get; set; }

        public string hzid { get; set; }

        public string sku { get; set; }

        public CKPDIsExistStockRequest() { }
    }

    public class CKPDIsExistStockResponse : BaseResponse
    {
        public Int32 curstockqty { get; set; }
        public CKPDIsExistStockResponse() { }
    }

    public class CKPDDeletePanDDtBySerialNameRequest : BaseRequest
    {
        public string billId { get; set; }
        public string serialName { get; set; }
        public CKPDDeletePanDDtBySerialNameRequest() { }
    }

    public class CKPDDeletePanDDtBySerialNameResponse : BaseResponse
    {
        public CKPDDeletePanDDtBySerialNameResponse() { }
    }

    public class CKPDGetCpDetListRequest : BaseRequest
    {
        /// <summary>
        /// isFirst defaults to false, so a request built without setting it carries false.
        /// </summary>
        public bool isFirst { get; set; }
        public string ckkw { get; set; }
        public string sku { get; set; }
        public string serialNum { get; set; }
        public string billId { get; set; }
        public CKPDGetCpDetListRequest() { }    
    }

    public class CKPDGetCpDetListResponse : BaseResponse
    {
        /// <summary>
        /// The response gives two single pairs of suggestion strings (sugCkkw with sugSku,
        /// lastSugCkkw with lastSugSku) plus a list of SuggestLocSku pairs, which is null until
        /// set.
        /// </summary>
        public string sugCkkw{ get; set; }
        public string sugSku { get; set; }
        public string lastSugCkkw { get; set; }
        public string lastSugSku { get; set; }
        public List<SuggestLocSku> list { get; set; }
        public CKPDGetCpDetListResponse() { }
    }

    public class SuggestLocSku
    {
        public string suggestLoc { get; set; }
        public string suggestSku { get; set; }
    }

    public class CKPDPickBillIdRequest : BaseRequest
    {
        public string billId { get; set; }
        public string userId { get; set; }
        public CKPDPickBillIdRequest() { }
    }

    public class CKPDPickBillIdResponse : BaseResponse
    {
        public CKPDPickBillIdResponse()
        { 
        
        }
    }

    public class CKPDChargeBillRequest : BaseRequest
    {
        public string userid { get; set; }

        public string billId { get; set; }

        public CKPDChargeBillRequest() { }
    }

    public class CKPDChargeBillResponse : BaseResponse
    {
        public CKPDChargeBillResponse() { }
    }

    public class CKPDCheckBillRequest : BaseRequest
    {
        /// <summary>
        /// Only billId is sent; this request has no userid or ckid member.
        /// </summary>
        public string billId { get; set; }

        public CKPDCheckBillRequest() { }
    }

    public class CKPDCheckBillResponse : BaseResponse
    {
        public CKPDCheckBillResponse() { }
    }
}
