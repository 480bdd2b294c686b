/*
 * Defines the request and response shapes for a receiving workflow, plus a client that sends each
 * request and turns the reply into a typed response. Every Execute overload posts
 * request.InnerBody under its own GARBEFENMethodEnum member and deserializes the reply with
 * Json.NET. A failed post or an unreadable body becomes a response flagged RESPONSE_FLAG_FAILURE
 * with code "-1", so once the post returns the caller always holds an object and branches on its
 * flag. The billid values from the bill list, and the stockbillid returned by the select and
 * create calls, are the keys that the scan, finish, diff, batch and case-info requests carry in
 * fields of the same name.
 */
using Velderex.ComService;
using Velderex.ComView;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.GARBEFEN
{
    /// <summary>
    /// Holds no state or members of its own and only groups the nested request and response types,
    /// which the client names as GARBEFENDataEntity.X. The XmlRoot attributes matter only to
    /// XmlSerializer. The client reads replies with Json.NET, which ignores them and matches JSON
    /// property names to these properties case-insensitively. Properties missing from a reply stay
    /// null, false or 0. Count-like response fields are typed string, so Json.NET accepts either a
    /// JSON number or a JSON string for them, and callers must parse them before doing arithmetic.
    /// </summary>
    public class GARBEFENDataEntity
    {

        /// <summary>
        /// 采购单收货-获取采购单列表 请求
        /// </summary>
        [XmlRootAttribute("request")]
        public class RKZXGetNotPurBillIdListRequest : BaseRequest
        {
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string ckid { get; set; }
            /// <summary>
            /// 货主ID
            /// </summary>
            public string hzid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
            /// <summary>
            /// 单据ID
            /// </summary>
            public string billId { get; set; }
        }
        /// <summary>
        /// 采购单收货-获取采购单列表 响应
        /// </summary>
        [XmlRootAttribute("response")]
        public class RKZXGetNotPurBillIdListResponse : BaseResponse
        {
            /// <summary>
            /// 订单数
            /// </summary>
            public string billcounttotal { get; set; }
            /// <summary>
            /// 箱数
            /// </summary>
            public string skucounttotal { get; set; }
            /// <summary>
            /// 列表明细
            /// </summary>
            public List<RKZXNotPurBillIdListInfo> notebilllist { get; set; }
        }
        /// <summary>
        /// 采购单收货-获取采购单列表 响应 列表明细
        /// </summary>
        public class RKZXNotPurBillIdListInfo
        {
            /// <summary>
            /// 单据ID
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 采购单ID
            /// </summary>
            public string syncbillid { get; set; }
            /// <summary>
            /// 单据日期
            /// </summary>
            public string billdate { get; set; }
            /// <summary>
            /// 建单日期
            /// </summary>
            public string createdate { get; set; }
            /// <summary>
            /// 建单员工
            /// </summary>
            public string createemp { get; set; }
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string ckid { get; set; }
            /// <summary>
            /// 仓库名称
            /// </summary>
            public string ckname { get; set; }
            /// <summary>
            /// 货主ID
            /// </summary>
            public string hzid { get; set; }
            /// <summary>
            /// 货主名称
            /// </summary>
            public string hzname { get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            public string memo { get; set; }
            /// <summary>
            /// 商品计划数
            /// </summary>
            public string planskutotalnum { get; set; }
            /// <summary>
            /// 箱计划数
            /// </summary>
            public string plancasetotalnum { get; set; }
        }

        /// <summary>
        /// 采购单收货-获取订单的商品条码 请求
        /// </summary>
        public class RKZXDoSelectBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 收货时-仓库ID
            /// </summary>
            public string ckid { get; set; }
            /// <summary>
            /// 收货时-货主Id
            /// </summary>
            public string hzid { get; set; }
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
        }

        /// <summary>
        /// 采购单收货-获取订单的商品条码 响应
        /// </summary>
        public class RKZXDoSelectBillIdResponse : BaseResponse
        {
            /// <summary>
            ///  商品条码列表
            /// </summary>
            public List<string> stocklist { get; set; }
            /// <summary>
            /// 移库单Id
            /// </summary>
            public string stockbillid { get; set; }
        }

        /// <summary>
        /// 采购单收货-创建新的移库单 请求
        /// </summary>
        public class RKZXDoCreateNewStockBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 收货时-仓库ID
            /// </summary>
            public string ckid { get; set; }
            /// <summary>
            /// 收货时-货主Id
            /// </summary>
            public string hzid { get; set; }
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
        }

        /// <summary>
        /// 采购单收货-创建新的移库单 响应
        /// </summary>
        public class RKZXDoCreateNewStockBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 移库单Id
            /// </summary>
            public string stockbillid { get; set; }
        }

        /// <summary>
        /// 采购单收货-输入箱号 请求
        /// </summary>
        [XmlRootAttribute("request")]
        public class RKZXDoScanBySkuBoxRequest : BaseRequest
        {
            /// <summary>
            /// 移库Id
            /// </summary>
            public string stockbillid { get; set; }
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
            /// <summary>
            /// 收货条码
            /// </summary>
            public string shkw { get; set; }
            /// <summary>
            /// 箱号
            /// </summary>
            public string casecode { get; set; }
            /// <summary>
            /// 商品
            /// </summary>
            public string sku { get; set; }
            /// <summary>
            /// 批号
            /// </summary>
            public string batchcode { get; set; }
            /// <summary>
            /// 数量
            /// </summary>
            public int qty { get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            public string memo { get; set; }
            /// <summary>
            /// 是否连续输入
            /// </summary>
            public bool isSameStr { get; set; }
        }
        /// <summary>
        /// 采购单收货-输入箱号 响应
        /// </summary>
        [XmlRootAttribute("response")]
        public class RKZXDoScanBySkuBoxResponse : BaseResponse
        {
            /// <summary>
            /// 商品 扫描计划数
            /// </summary>
            public string qtyplan { get; set; }
            /// <summary>
            /// 商品 扫描已收数
            /// </summary>
            public string qtyin { get; set; }
            /// <summary>
            /// 箱 扫描计划数
            /// </summary>
            public string qtyplantotal { get; set; }
            /// <summary>
            /// 箱 扫描已收数
            /// </summary>
            public string qtyintotal { get; set; }
            /// <summary>
            /// 箱 非计划扫描收货数
            /// </summary>
            public string qtynorutotal { get; set; }
            /// <summary>
            /// 是否整箱收货完成
            /// </summary>
            public bool isfullbox { get; set; }
            /// <summary>
            /// 扫描箱子
            /// </summary>
            public string casecode { get; set; }
            /// <summary>
            /// 包装规格
            /// </summary>
            public string packagespec { get; set; }
            /// <summary>
            /// 商品种类数
            /// </summary>
            public string skucount { get; set; }
            /// <summary>
            /// 最后一种商品
            /// </summary>
            public string lastsku { get; set; }
            //是否打印最后一个箱子的标签
            public bool isPrintLastCase { get; set; }
            /// <summary>
            /// Has no doc comment and is filled by name from the DoScanBySkuBox reply like its
            /// siblings. When the server sends no such property it stays null, so readers must not
            /// assume it has a value after every scan.
            /// </summary>
            public string firstCaseCode { get; set; }
        }

        /// <summary>
        /// 采购单验收-验收完成一张订单 请求
        /// </summary>
        [XmlRootAttribute("request")]
        public class RKZXFinishBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 移库Id
            /// </summary>
            public string stockbillid { get; set; }
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
        }
        /// <summary>
        /// 采购单验收-验收完成一张订单 响应
        /// </summary>
        [XmlRootAttribute("response")]
        public class RKZXFinishBillIdResponse : BaseResponse
        {
        }

        /// <summary>
        /// 采购单验收-显示差异品项列表 请求
        /// </summary>
        [XmlRootAttribute("request")]
        public class RKZXShowDiffListRequest : BaseRequest
        {
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
        }
        /// <summary>
        /// 采购单验收-显示差异品项列表 响应
        /// </summary>
        [XmlRootAttribute("response")]
        public class RKZXShowDiffListResponse : BaseResponse
        {
            /// <summary>
            /// 计划总数
            /// </summary>
            public string qtyplantotal { get; set; }
            /// <summary>
            /// 已收总数
            /// </summary>
            public string qtyintotal { get; set; }
            /// <summary>
            /// 差异总数
            /// </summary>
            public string qtydifftotal { get; set; }
            /// <summary>
            /// 差异列表信息
            /// </summary>
            public List<RKZXShowDiffInfo> difflist { get; set; }
        }
        /// <summary>
        /// 采购单验收-显示差异品项列表 响应-列表项
        /// </summary>
        public class RKZXShowDiffInfo
        {
            /// <summary>
            /// 商品
            /// </summary>
            public string sku { get; set; }
            /// <summary>
            /// 计划数
            /// </summary>
            public string qtyplan { get; set; }
            /// <summary>
            /// 已收数
            /// </summary>
            public string qtyin { get; set; }
            /// <summary>
            /// 差异数
            /// </summary>
            public string qtydiff { get; set; }

            /// <summary>
            /// 批号
            /// </summary>
            public string batchcode { get; set; }
            /// <summary>
            /// 款号 style
            /// </summary>
            public string style { get; set; }
            /// <summary>
            /// 款号名称 stylename
            /// </summary>
            public string stylename { get; set; }
            /// <summary>
            /// 尺码 size
            /// </summary>
            public string size { get; set; }
            /// <summary>
            /// 尺码名称 sizename
            /// </summary>
            public string sizename { get; set; }
            /// <summary>
            /// 颜色 clr
            /// </summary>
            public string clr { get; set; }
            /// <summary>
            /// 颜色名称 clrname
            /// </summary>
            public string clrname { get; set; }
        }

       

        /// <summary>
        /// 采购单验收-获取批号列表 请求
        /// </summary>
        [XmlRootAttribute("request")]
        public class RKZXGetBatchListRequest : BaseRequest
        {
            /// <summary>
            /// 移库Id
            /// </summary>
            public string stockbillid { get; set; }
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
        }
        /// <summary>
        /// 采购单验收-获取批号列表 响应
        /// </summary>
        [XmlRootAttribute("response")]
        public class RKZXGetBatchListResponse : BaseResponse
        {
            /// <summary>
            /// 批号列表数据集
            /// </summary>
            public DataSet batchData { get; set; }

        }
        
        /// <summary>
        /// 采购单验收-获取箱号信息 请求
        /// </summary>
        [XmlRootAttribute("request")]
        public class RKZXDoGetCaseInfoRequest : BaseRequest
        {
            /// <summary>
            /// 移库Id
            /// </summary>
            public string stockbillid { get; set; }
            /// <summary>
            /// 订单Id
            /// </summary>
            public string billid { get; set; }
            /// <summary>
            /// 员工ID
            /// </summary>
            public string userid { get; set; }
            //箱号
            public string casecode { get; set; }
        }
        /// <summary>
        /// 采购单验收-获取箱号信息 响应
        /// </summary>
        [XmlRootAttribute("response")]
        public class RKZXDoGetCaseInfoResponse : BaseResponse
        {
            //箱号
            public string casecode { get; set; }
            //供应商
            public string providename { get; set; }
            //仓库
            public string ckname { get; set; }
            //商品编码
            public string sku { get; set; }
            //供应商商品编码
            public string providesku { get; set; }
            //批号
            public string batchcode { get; set; }
            //规格
            public string caseinfo { get; set; }
            //数量
            public string qtynum { get; set; }
            //款号名称 
            public string stylename { get; set; }
            //生产日期
            public string stockdate { get; set; }
        }
    }

    /// <summary>
    /// Wraps each remote call of the workflow in one Execute overload, and the compiler picks the
    /// overload from the request's static type. All eight overloads follow the same steps and
    /// differ only in the GARBEFENMethodEnum member and the response type they build. The class
    /// declares no fields, so a call depends only on its argument and on what
    /// BaseWebClient&lt;GARBEFENWebClient&gt; supplies through WebClientPost and
    /// RESPONSE_FLAG_FAILURE.
    /// </summary>
    public class GARBEFENWebClient : BaseWebClient<GARBEFENWebClient>
    {
        /// <summary>
        /// 采购单收货-获取采购单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXGetNotPurBillIdListResponse Execute(GARBEFENDataEntity.RKZXGetNotPurBillIdListRequest request)
        {
            // Starts null, but each of the three paths below replaces it, so this initial null is
            // never returned.
            GARBEFENDataEntity.RKZXGetNotPurBillIdListResponse response = null;

            // Only InnerBody is posted, so ckid, hzid, userid and billId reach the server only
            // through what InnerBody holds. A null request throws NullReferenceException here,
            // outside the try, and the exception goes straight to the caller.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.GetNotePurBillIdList, request.InnerBody);

            // Only a successful post is parsed. Otherwise the else branch reports failure without
            // calling Json.NET.
            if (httpResult.IsSuccess)
            {
                // The try covers both deserialization and the InnerBody assignment. A malformed
                // body makes Json.NET throw. A body that is the JSON literal null deserializes to
                // null, so the following assignment throws NullReferenceException. Both cases land
                // in the catch.
                try
                {
                    // Json.NET fills flag, code and message from the server's own JSON. A reply
                    // that parses can therefore still carry a failure flag, so callers must check
                    // flag rather than treat any returned object as success.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXGetNotPurBillIdListResponse>(httpResult.Content);
                    // Keeps the raw JSON so callers can log the exact reply or read fields this
                    // type does not declare.
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // The exception itself is not kept, so the caller learns of the parse failure
                    // only through the fields set below.
                    response = new GARBEFENDataEntity.RKZXGetNotPurBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    // Code "-1" is set on both failure paths, so it cannot tell a parse failure
                    // from a failed post; only the message can.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    // The body that failed to parse is still kept, so callers can inspect what the
                    // server actually sent.
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // Reached when IsSuccess is false, and the body is never handed to Json.NET on
                // this path.
                response = new GARBEFENDataEntity.RKZXGetNotPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Appends Content to a fixed prefix. For example, a Content of "timeout" gives
                // "远程请求错误。timeout". A null Content leaves only the prefix, because C# string
                // concatenation treats null as empty.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            // Every branch above assigns either a deserialized or a newly built object before this
            // point, so the value returned here is not null.
            return response;
        }

        /// <summary>
        /// 获取订单的商品条码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXDoSelectBillIdResponse Execute(GARBEFENDataEntity.RKZXDoSelectBillIdRequest request)
        {
            GARBEFENDataEntity.RKZXDoSelectBillIdResponse response = null;

            // Differs from the list call only in this enum member and the response type. The
            // stockbillid in this reply is the value that the later scan, finish, batch and
            // case-info requests carry.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.DoSelectBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // stocklist is read from a JSON array of strings. If the reply omits it, the
                    // list stays null rather than empty, so callers must null-check it before
                    // iterating.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXDoSelectBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new GARBEFENDataEntity.RKZXDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // Both failure responses leave stocklist and stockbillid null, so a caller must
                // read flag before passing stockbillid to a follow-up request.
                response = new GARBEFENDataEntity.RKZXDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 创建新的移库单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXDoCreateNewStockBillIdResponse Execute(GARBEFENDataEntity.RKZXDoCreateNewStockBillIdRequest request)
        {
            GARBEFENDataEntity.RKZXDoCreateNewStockBillIdResponse response = null;

            // Takes the same four request fields as the select call. Apart from the base flag,
            // code and message, the reply holds only stockbillid.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.DoCreateNewStockBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // A reply that parses but has no stockbillid property still counts as success
                    // here, and stockbillid is then null.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXDoCreateNewStockBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new GARBEFENDataEntity.RKZXDoCreateNewStockBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // A failed post yields no stockbillid, so no new stock bill id is available for
                // the scan and finish requests that follow.
                response = new GARBEFENDataEntity.RKZXDoCreateNewStockBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 采购单收货-输入箱号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXDoScanBySkuBoxResponse Execute(GARBEFENDataEntity.RKZXDoScanBySkuBoxRequest request)
        {
            GARBEFENDataEntity.RKZXDoScanBySkuBoxResponse response = null;

            // The scan request carries qty as int and isSameStr as bool. Like its other fields,
            // they reach the server only through InnerBody.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.DoScanBySkuBox, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // isfullbox and isPrintLastCase are bools, so a reply that omits them reads as
                    // false. A token Json.NET cannot convert to bool, such as the string "Y",
                    // throws and sends the call to the catch.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXDoScanBySkuBoxResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // On this path none of the counts, casecode or packagespec are set. Their
                    // values survive only in the raw text kept in InnerBody.
                    response = new GARBEFENDataEntity.RKZXDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new GARBEFENDataEntity.RKZXDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 采购单验收-验收完成一张订单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXFinishBillIdResponse Execute(GARBEFENDataEntity.RKZXFinishBillIdRequest request)
        {
            GARBEFENDataEntity.RKZXFinishBillIdResponse response = null;

            // The finish response declares no fields of its own, so flag, code and message are all
            // a caller gets back from this call.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.FinishBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // Even an empty JSON object parses here. The returned object alone therefore
                    // says nothing about completion, and only its flag does.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXFinishBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new GARBEFENDataEntity.RKZXFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new GARBEFENDataEntity.RKZXFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 采购单验收-显示差异品项列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXShowDiffListResponse Execute(GARBEFENDataEntity.RKZXShowDiffListRequest request)
        {
            GARBEFENDataEntity.RKZXShowDiffListResponse response = null;

            // Sends only billid and userid, with no stockbillid, so this call needs nothing more
            // than an entry from the bill list.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.ShowDiffList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // difflist is read from a JSON array of objects into RKZXShowDiffInfo. The
                    // totals stay text: a reply with qtyplantotal 10, qtyintotal 8 and
                    // qtydifftotal 2 gives the strings "10", "8" and "2", and nothing here checks
                    // that they agree.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXShowDiffListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new GARBEFENDataEntity.RKZXShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new GARBEFENDataEntity.RKZXShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 采购单验收-获取批号列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXGetBatchListResponse Execute(GARBEFENDataEntity.RKZXGetBatchListRequest request)
        {
            GARBEFENDataEntity.RKZXGetBatchListResponse response = null;

            // Carries stockbillid as well as billid, so it belongs after the select or create call
            // has produced one.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.GetBatchList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // batchData is a DataSet, which Json.NET reads with its built-in DataSet
                    // converter. That converter expects an object whose properties are table
                    // names, each mapped to an array of row objects. A reply in another shape
                    // throws and is reported through the catch.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXGetBatchListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new GARBEFENDataEntity.RKZXGetBatchListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new GARBEFENDataEntity.RKZXGetBatchListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 采购单验收-获取箱号信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GARBEFENDataEntity.RKZXDoGetCaseInfoResponse Execute(GARBEFENDataEntity.RKZXDoGetCaseInfoRequest request)
        {
            GARBEFENDataEntity.RKZXDoGetCaseInfoResponse response = null;

            // Asks about one casecode within a stock bill and an order. The reply repeats casecode
            // beside descriptive fields that are all strings, including qtynum and stockdate,
            // which this method does not parse.
            var httpResult = base.WebClientPost(GARBEFENMethodEnum.DoGetCaseInfo, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // A reply missing any of these properties still parses, with the missing ones
                    // left null. A non-null casecode is therefore the only sign the server found
                    // the case.
                    response = JsonConvert.DeserializeObject<GARBEFENDataEntity.RKZXDoGetCaseInfoResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new GARBEFENDataEntity.RKZXDoGetCaseInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new GARBEFENDataEntity.RKZXDoGetCaseInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            // As in every overload, the caller gets exactly one of three objects: the parsed
            // reply, a parse-failure response, or a post-failure response.
            return response;
        }

    }
}
