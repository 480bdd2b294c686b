/*
 * Sends one group of warehouse scan calls to a remote service, using typed request and response
 * classes. Each of the five Execute overloads posts the request's InnerBody to the endpoint named
 * by a B2BECFJMethodEnum value, then reads the reply into the matching response type with
 * Json.NET. A failed remote call and an unreadable reply both become a locally built failure
 * response with code "-1". Every returned response keeps the raw reply text in InnerBody. The
 * client keeps no state between calls: the pick-car scan reply carries a billId, and the SKU scan,
 * finish and diff-list requests each take a billId, so the caller links the calls by copying that
 * value across.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu.B2BECFJ
{
    /// <summary>
    /// b2bECFJ数据实体
    /// </summary>
    public class B2BECFJDataEntity
    {
        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJDoScanBillIdRequest : BaseRequest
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
            /// 用户登录名称
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 领取备货码
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 业务编码
            /// </summary>
            public string biztype { get; set; }
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJDoScanBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 中间表单号
            /// </summary>
            public string DisBillid { get; set; }
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJDoScanPickCarNORequest : BaseRequest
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
            /// 用户登录名称
            /// </summary>
            public string userId { get; set; }

            /// <summary>
            /// 领取码
            /// </summary>
            public string pickCarNO { get; set; }

            /// <summary>
            /// 业务编码
            /// </summary>
            public string biztype { get; set; }
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJDoScanPickCarNOResponse : BaseResponse
        {

            /// <summary>
            /// 备货单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 中间表单号
            /// </summary>
            public string DisBillid { get; set; }
        }

        /// <summary>
        /// 根据SKU绑定拣取任务明细
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJDoScanSkuRequest : BaseRequest
        {
            /// <summary>
            /// 备货单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// Sku条码
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 货号
            /// </summary>
            public string batchCode { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int qty { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }

            /// <summary>
            /// 扫描类型（true=扫描，false=按键）
            /// </summary>
            public bool scanType { get; set; }

            /// <summary>
            /// 备货组类型名称
            /// </summary>
            public string DistributeType { get; set; }
        }

        /// <summary>
        /// 根据SKU绑定拣取任务明细
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJDoScanSkuResponse : BaseResponse
        {

            /// <summary>
            /// 储位
            /// </summary>
            public string cellNo { get; set; }

            /// <summary>
            /// Sku
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 计划数量
            /// </summary>
            public string qtyPlan { get; set; }

            /// <summary>
            /// 复核数量
            /// </summary>
            public string qtyScan { get; set; }

            /// <summary>
            /// 款式Code
            /// </summary>
            public string style { get; set; }

            /// <summary>
            /// 款式名称
            /// </summary>
            public string styleName { get; set; }

            /// <summary>
            /// 尺码Code
            /// </summary>
            public string size { get; set; }

            /// <summary>
            /// 尺名称
            /// </summary>
            public string sizeName { get; set; }

            /// <summary>
            /// 颜色Code
            /// </summary>
            public string clr { get; set; }

            /// <summary>
            /// 颜色名称
            /// </summary>
            public string clrName { get; set; }

            /// <summary>
            /// 是否完成复核
            /// </summary>
            public string isFJDone { get; set; }

            /// <summary>
            /// 订单单据号
            /// 当备货类型(DistributeType)为”DZPK”时客户端需要根据订单对货品进行箱标分拣处理
            /// </summary>
            public string OutBillId { get; set; }
        }

        /// <summary>
        /// 单据备货完成
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJDoFinishBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 备货单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }
        }

        /// <summary>
        /// 单据备货完成
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJDoFinishBillIdResponse : BaseResponse
        {
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJShowDiffListRequest : BaseRequest
        {
            /// <summary>
            /// 备货单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJShowDiffListResponse : BaseResponse
        {
            /// <summary>
            /// These totals are public fields rather than properties. Json.NET fills public fields
            /// too, so they are read from the reply by the same name matching as the properties.
            /// </summary>
            public string qtyPlanTotal;   //计划总数量
            /// <summary>
            /// The totals arrive as strings, not numbers. Any arithmetic, such as comparing the
            /// plan total with the scanned total, needs the caller to parse them first. A key
            /// missing from the reply leaves the field null.
            /// </summary>
            public string qtyPickTotal;   //复核总数量
            /// <summary>
            /// No code here checks that the shortage total equals the plan total minus the scanned
            /// total. For example, "10", "7" and "3" are passed through exactly as the service
            /// sends them.
            /// </summary>
            public string qtyDiffTotal;   //少货总数量

            /// <summary>
            /// 少货信息列表
            /// </summary>
            public List<B2BECFJShowDiffInfo> difflist { get; set; }
        }

        /// <summary>
        /// 少货信息实体类
        /// </summary>
        public class B2BECFJShowDiffInfo
        {
            /// <summary>
            /// 波次备货单号
            /// </summary>
            public string wavBillId { get; set; }

            /// <summary>
            /// 储位
            /// </summary>
            public string cellNo { get; set; }

            /// <summary>
            /// 订单单据号
            /// </summary>
            public string outBillId { get; set; }

            /// <summary>
            /// 货品名称
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 计划数量 
            /// </summary>
            public string qtyPlan { get; set; }

            /// <summary>
            /// 复核数量 
            /// </summary>
            public string qtyScan { get; set; }

            /// <summary>
            /// 缺少数量
            /// </summary>
            public string qtyDiff { get; set; }

            /// <summary>
            /// 款式编码
            /// </summary>
            public string style { get; set; }

            /// <summary>
            /// 款式名称
            /// </summary>
            public string styleName { get; set; }

            /// <summary>
            /// 尺码编码
            /// </summary>
            public string size { get; set; }

            /// <summary>
            /// 尺码名称
            /// </summary>
            public string sizeName { get; set; }

            /// <summary>
            /// 颜色
            /// </summary>
            public string clr { get; set; }

            /// <summary>
            /// 颜色名称
            /// </summary>
            public string clrName { get; set; }
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJDoPrintRequest : BaseRequest
        {
            /// <summary>
            /// 备货单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 订单单据号
            /// </summary>
            public string OutBillId { get; set; }

            /// <summary>
            /// 用户登录名称
            /// </summary>
            public string userId { get; set; }

            /// <summary>
            /// 目录Id
            /// </summary>
            public string dirId { get; set; }
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJDoPrintResponse : BaseResponse
        {
            // 无字段
        }
    }

    /// <summary>
    /// b2bECFJ WebClient客户端
    /// </summary>
    public class B2BECFJWebClient : BaseWebClient<B2BECFJWebClient>
    {
        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJDataEntity.B2BECFJDoScanBillIdResponse Execute(B2BECFJDataEntity.B2BECFJDoScanBillIdRequest request)
        {
            // Starts as null, but every branch below replaces it, so the method returns a non-null
            // response unless WebClientPost itself throws.
            B2BECFJDataEntity.B2BECFJDoScanBillIdResponse response = null;
            // Only InnerBody is posted. The typed properties such as ckid, hzid and billid are not
            // read here, so the payload has to be in InnerBody before Execute is called. The enum
            // value selects the remote operation for this overload.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJMethodEnum.DoScanBillId, request.InnerBody);

            // IsSuccess separates a failed remote call from a reply that arrived but may still
            // fail to parse. The two cases get different messages below.
            if (httpResult.IsSuccess)
            {
                try
                {
                    // Json.NET matches JSON keys to member names and ignores the XmlRoot
                    // attribute, so the reply is read as JSON even though the class is marked for
                    // XML. A reply of the JSON literal null gives null here, and the next line
                    // then throws, which sends control to the catch.
                    response = JsonConvert.DeserializeObject<B2BECFJDataEntity.B2BECFJDoScanBillIdResponse>(httpResult.Content);
                    // Keeps the raw reply text so callers can still read keys that the response
                    // class does not declare.
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // Any exception from the parse or the assignment above is replaced by a fresh
                    // failure response instead of reaching the caller.
                    response = new B2BECFJDataEntity.B2BECFJDoScanBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    // "-1" is the code this client uses for both local failure kinds, so callers
                    // can tell the two apart only through message.
                    response.code = "-1";
                    // The message is fixed and the parser's own error text is not kept. Only the
                    // raw content in InnerBody shows what came back.
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // Remote failure path. The response is built locally and httpResult.Content is not
                // parsed at all.
                response = new B2BECFJDataEntity.B2BECFJDoScanBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The content is appended to the fixed prefix. For example, a Content of "timeout"
                // gives the message "远程请求错误。timeout".
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJDataEntity.B2BECFJDoScanPickCarNOResponse Execute(B2BECFJDataEntity.B2BECFJDoScanPickCarNORequest request)
        {
            B2BECFJDataEntity.B2BECFJDoScanPickCarNOResponse response = null;
            // Same pattern as the bill-id scan, but against DoScanPickCarNO. pickCarNO and the
            // other properties travel only inside InnerBody.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJMethodEnum.DoScanPickCarNO, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // A successful parse yields both billId and DisBillid. billId is the value
                    // that the SKU scan, finish and diff-list requests take.
                    response = JsonConvert.DeserializeObject<B2BECFJDataEntity.B2BECFJDoScanPickCarNOResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // On this path billId and DisBillid stay null, so callers should check flag or
                    // code before passing billId on to a later call.
                    response = new B2BECFJDataEntity.B2BECFJDoScanPickCarNOResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJDataEntity.B2BECFJDoScanPickCarNOResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The remote error text is shown after the fixed prefix, and it is also kept
                // unchanged in InnerBody.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 根据SKU绑定拣取任务明细
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJDataEntity.B2BECFJDoScanSkuResponse Execute(B2BECFJDataEntity.B2BECFJDoScanSkuRequest request)
        {
            B2BECFJDataEntity.B2BECFJDoScanSkuResponse response = null;
            // Posts to DoScanSku. The sku, qty and scanType values set on the request reach the
            // service only through whatever InnerBody holds.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJMethodEnum.DoScanSku, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // qtyPlan, qtyScan and isFJDone are strings. A JSON number is read into such a
                    // string as its text, so a qtyPlan of 5 becomes "5".
                    response = JsonConvert.DeserializeObject<B2BECFJDataEntity.B2BECFJDoScanSkuResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A failure response leaves cellNo, sku, isFJDone and OutBillId all null. A
                    // caller that sorts goods by order should check for failure before reading
                    // OutBillId.
                    response = new B2BECFJDataEntity.B2BECFJDoScanSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJDataEntity.B2BECFJDoScanSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Same remote failure handling as the other overloads: fixed prefix plus content,
                // code "-1".
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 单据备货完成
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJDataEntity.B2BECFJDoFinishBillIdResponse Execute(B2BECFJDataEntity.B2BECFJDoFinishBillIdRequest request)
        {
            B2BECFJDataEntity.B2BECFJDoFinishBillIdResponse response = null;
            // Posts to DoFinishBillId with only InnerBody. No result fields are specific to this
            // call.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJMethodEnum.DoFinishBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // The response class declares no members of its own, so only the base members
                    // such as flag, code and message are filled. Any other keys are dropped, which
                    // is why InnerBody keeps the raw text.
                    response = JsonConvert.DeserializeObject<B2BECFJDataEntity.B2BECFJDoFinishBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // On failure, the caller learns the outcome only from flag, code and message.
                    response = new B2BECFJDataEntity.B2BECFJDoFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJDataEntity.B2BECFJDoFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The remote content is appended to the message so the reason for the failed
                // finish stays visible.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJDataEntity.B2BECFJShowDiffListResponse Execute(B2BECFJDataEntity.B2BECFJShowDiffListRequest request)
        {
            B2BECFJDataEntity.B2BECFJShowDiffListResponse response = null;
            // Posts to ShowDiffList. The reply carries the three totals and a per-line shortage
            // list.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJMethodEnum.ShowDiffList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // difflist is filled entry by entry as B2BECFJShowDiffInfo objects. If the key
                    // is absent, the list stays null rather than empty, so callers that iterate it
                    // need a null check.
                    response = JsonConvert.DeserializeObject<B2BECFJDataEntity.B2BECFJShowDiffListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A failure response has null totals and a null difflist, not an empty list.
                    response = new B2BECFJDataEntity.B2BECFJShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJDataEntity.B2BECFJShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Same remote failure handling as the other overloads.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            // The caller gets the shortage list or a failure marked by code "-1", never null
            // unless the post itself throws.
            return response;
        }
    }
}
