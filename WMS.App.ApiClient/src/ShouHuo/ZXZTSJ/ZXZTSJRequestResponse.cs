/*
 * Contracts for the ZXZTSJ calls. ZXZTSJWebClient serializes these requests whole with Json.NET,
 * so each property name becomes a JSON key exactly as spelled here. A pallet-code scan (ScanTpCode
 * or SanYYSJ) returns a SugBillId and a LocBillId together with detail rows. Those two ids
 * reappear as inputs on the ZhengScanCkkw, SearchSkuInfo, ScanSubmit, GetBillInfo, BillFinish and
 * DiffList requests. ZXZTSJBillList lists bills with their ids and their planned and scanned
 * totals. The ScanHMCaseCode and ZXHMSJ types carry a casecode and a wavpkbillid instead of a
 * pallet code.
 */
using Newtonsoft.Json;

using WMS.APP.Core;
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.ZXZTSJ
{
    //ZXZTSJScanTpCodeRequest 请求
    public class ZXZTSJScanTpCodeRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //托盘条码
        public string tpcode { get; set; }
        //扫描的商品
        public List<string> Kqs { get; set; }
    }

    //ZXZTSJScanTpCodeResponse 响应
    public class ZXZTSJScanTpCodeResponse : BaseResponse
    {
        /// <summary>
        /// Json.NET sets this from the reply; a reply without the key leaves it false, the same as
        /// an explicit false.
        /// </summary>
        public bool IsZheng { get; set; }
        public string SugBillId { get; set; }
        public string LocBillId { get; set; }
        /// <summary>
        /// Null rather than empty when the reply omits Dets.
        /// </summary>
        public List<ZXZTSJDetailInfo> Dets { get; set; }
    }

    /// <summary>
    /// One detail row, shared by the ScanTpCode and SanYYSJ replies. totalqty and scanqty are ints
    /// that default to 0 when the reply omits them, so a 0 is not proof that the server sent 0.
    /// </summary>
    public class ZXZTSJDetailInfo
    {
        /// <summary>
        /// sku, batchcode and ckkw are plain strings taken from the reply; nothing here validates
        /// them.
        /// </summary>
        public string sku { get; set; }
        public string batchcode { get; set; }
        public string ckkw { get; set; }
        public int totalqty { get; set; }
        public int scanqty { get; set; }
    }

    //ZXZTSJZhengScanCkkwRequest 请求
    public class ZXZTSJZhengScanCkkwRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //托盘条码
        public string tpcode { get; set; }
        //库位
        public string ckkw { get; set; }
        //建议ID
        public string SugBillId { get; set; }
        //本地ID
        public string LocBillId { get; set; }
    }

    //ZXZTSJZhengScanCkkwResponse 响应
    public class ZXZTSJZhengScanCkkwResponse : BaseResponse
    {

    }

    //ZXZTSJSanYYSJRequest 请求
    public class ZXZTSJSanYYSJRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //托盘条码
        public string tpcode { get; set; }
        //扫描的商品
        public List<string> Kqs { get; set; }
        //事件策略
        public string sjpolicy { get; set; }
    }

    //ZXZTSJSanYYSJResponse 响应
    public class ZXZTSJSanYYSJResponse : BaseResponse
    {
        /// <summary>
        /// Same fields as ZXZTSJScanTpCodeResponse, so code that reads one reply can read the other
        /// the same way.
        /// </summary>
        public bool IsZheng { get; set; }
        public string SugBillId { get; set; }
        public string LocBillId { get; set; }
        public List<ZXZTSJDetailInfo> Dets { get; set; }
    }

    //SearchSkuInfoRequest 请求
    public class SearchSkuInfoRequest : BaseRequest
    {
        //LocBillId
        public string LocBillId { get; set; }
        //商品
        public string Sku { get; set; }
        //批次
        public string BatchCode { get; set; }
    }
    //SearchSkuInfoResponse 响应
    public class SearchSkuInfoResponse : BaseResponse
    {
        //批次
        public string SugBatchCode { get; set; }
        //库位
        public string SugCkkw { get; set; }
        //计划接货数量
        public int SugQty { get; set; }
        /// <summary>
        /// ScanQty is an int, so a reply without it reads as 0, the same as a reply that reports
        /// nothing scanned.
        /// </summary>
        public int ScanQty { get; set; }
        //批次信息
        public List<string> SugBatchCodeInfo { get; set; }
    }

    //ScanSubmitRequest 请求
    public class ScanSubmitRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //本地ID
        public string LocBillId { get; set; }
        //商品编码
        public string Sku { get; set; }
        //批次
        public string BatchCode { get; set; }
        //库位
        public string Ckkw { get; set; }
        //数量
        public int Qty { get; set; }
        //托盘码
        public string tpcode { get; set; }
    }

    //ScanSubmitResponse 响应
    public class ScanSubmitResponse : BaseResponse
    {
        
    }

    //GetBillInfoRequest 请求
    public class GetBillInfoRequest : BaseRequest
    {
        //单据ID
        public string LocBillId { get; set; }
        //托盘码
        public string tpcode { get; set; }
        /// <summary>
        /// Sku is sent alongside LocBillId and tpcode; the reply returns the bill's Skus list and
        /// its planned and scanned totals.
        /// </summary>
        public string Sku { get; set; }
    }

    //GetBillInfoResponse 响应
    public class GetBillInfoResponse : BaseResponse
    {
        //是否完成
        public bool IsFinish { get; set; }
        //商品列表
        public List<string> Skus { get; set; }
        //计划数量
        public int SugQty { get; set; }
        //扫描数量
        public int ScanQty { get; set; }
    }

    //BillFinishRequest 请求
    public class BillFinishRequest : BaseRequest
    {
        //本地ID
        public string LocBillId { get; set; }
        /// <summary>
        /// Spelled userId here, while most other ZXZTSJ requests use userid; since the whole
        /// request is serialized, the server receives whichever spelling is declared.
        /// </summary>
        public string userId { get; set; }
    }

    //BillFinishResponse 响应
    public class BillFinishResponse : BaseResponse
    {
    }

    //ZXZTSJBillListRequest 请求
    public class ZXZTSJBillListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        /// <summary>
        /// Also camel-case userId, unlike the scan requests above, which use userid.
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// billType is passed through as a string; the client does not check its value.
        /// </summary>
        public string billType { get; set; }
    }

    //ZXZTSJBillListResponse 响应
    public class ZXZTSJBillListResponse : BaseResponse
    {
        /// <summary>
        /// List holds one ZXZTSJBillInfo per bill and is null when the reply omits it.
        /// </summary>
        public List<ZXZTSJBillInfo> List { get; set; }
    }

    //ZXZTSJBillInfo 
    public class ZXZTSJBillInfo
    {
        //建议ID
        public string SugBillId { get; set; }
        //APP ID
        public string LocBillId { get; set; }
        //托盘码
        public string TpCode { get; set; }
        //是否正托盘
        public bool IsZheng { get; set; }
        /// <summary>
        /// DetStr is a single string rather than a list of detail rows, and the client does not
        /// parse it.
        /// </summary>
        public string DetStr { get; set; }
        //计划数
        public int QtyPlan { get; set; }
        //扫描数
        public int ScanQty { get; set; }
    }

    //ZXZTSJDiffListRequest 请求
    public class ZXZTSJDiffListRequest : BaseRequest
    {
        /// <summary>
        /// Both ids are sent, matching the pair returned by the pallet scan replies.
        /// </summary>
        public string SugBillId { get; set; }
        public string LocBillId { get; set; }
        public string userId { get; set; }
    }

    //ZXZTSJDiffListResponse 响应
    public class ZXZTSJDiffListResponse : BaseResponse
    {
        /// <summary>
        /// Each entry pairs a Sku and BatchCode with planned and scanned counts; the list is null
        /// when absent.
        /// </summary>
        public List<ZXZTSJDiffInfo> List { get; set; }
    }

    //ZXZTSJDiffInfo 
    public class ZXZTSJDiffInfo
    {
        //商品名称
        public string Sku { get; set; }
        //批次
        public string BatchCode { get; set; }
        //计划数
        public int QtyPlan { get; set; }
        //扫描数
        public int ScanQty { get; set; }
    }

    //ZXZTSJScanHMCaseCodeRequest 请求
    public class ZXZTSJScanHMCaseCodeRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //托盘条码
        public string casecode { get; set; }
    }

    //ZXZTSJScanHMCaseCodeResponse 响应
    public class ZXZTSJScanHMCaseCodeResponse : BaseResponse
    {
        //APP 工作包单据ID
        public string WavPackBillId { get; set; }

        //本地木垛单据ID
        public string LocBillId { get; set; }
    }

    //ZXHMSJSanYYSJRequest 请求
    public class ZXHMSJSanYYSJRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //木垛码
        public string casecode { get; set; }
        //扫描的商品
        public string Kqs { get; set; }
        //事件策略
        public string sjpolicy { get; set; }
        /// <summary>
        /// Unlike ZXZTSJSanYYSJRequest, Kqs above is a single string here, and the request also
        /// names a wavpkbillid and a sku.
        /// </summary>
        public string wavpkbillid { get; set; }
        public string sku { get; set; }
    }

    //ZXHMSJSanYYSJResponse 响应
    public class ZXHMSJSanYYSJResponse:BaseResponse
    {
        //是否正条
        public bool IsZheng { get; set; }
        //建议ID
        public string SugBillId { get; set; }
        //本地ID
        public string LocBillId { get; set; }
        //商品
        public string sku { get; set; }
        //批次
        public string batchcode { get; set; }
        //库位
        public string sugckkw { get; set; }
        //计划接货
        public int planqty { get; set; }
        //建议数量
        public int sugqty { get; set; }
        //扫描数量
        public int scanqty { get; set; }
 
    }

    //ZXHMSJScanKWSJRequest 请求
    public class ZXHMSJScanKWSJRequest : BaseRequest
    {
        //操作人用户ID
        public string userid { get; set; }
        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //木垛码
        public string casecode { get; set; }
        /// <summary>
        /// Carries wavpkbillid together with both SugBillId and LocBillId, plus the ckkw, sku and
        /// qty being submitted for a casecode.
        /// </summary>
        public string wavpkbillid { get; set; }

        public string SugBillId { get; set; }
        //本地ID
        public string LocBillId { get; set; }
        //库位
        public string ckkw { get; set; }
        //商品
        public string sku { get; set; }
        //数量
        public int qty { get; set; }
    }

    //ZXHMSJScanKWSJResponse 响应
    public class ZXHMSJScanKWSJResponse : BaseResponse
    {
        //商品
        public string sku { get; set; }
        //批次
        public string batchcode { get; set; }
        //库位
        public string sugckkw { get; set; }
        //计划接货
        public int planqty { get; set; }
        //建议数量
        public int sugqty { get; set; }
        //扫描数量
        public int scanqty { get; set; }
    }
}
