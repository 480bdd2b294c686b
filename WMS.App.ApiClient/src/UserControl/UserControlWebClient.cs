/*
 * Sends typed requests to a remote service and turns each reply into the matching typed response
 * object. Every public Execute overload picks one UserControlMethodEnum member from its request
 * type. It posts request.InnerBody through the inherited WebClientPost and, if the returned
 * HttpOperateResult reports success, parses its Content with Json.NET into the response type. Each
 * outcome also copies the raw reply into InnerBody; a failed post or a failed parse instead yields
 * a fresh response with the inherited failure flag, code "-1" and a fixed message. The class
 * declares no fields of its own, so one call's result does not depend on any earlier call made
 * through these methods.
 */
using System;
using WMS.APP.Core;
using WMS.App.ApiClient.Response;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.UserControl
{
    /// <summary>
    /// 基础资料接口请求类
    /// </summary>
    public class UserControlWebClient : BaseWebClient<UserControlWebClient>
    {
        /// <summary>
        /// 获取货品编码规则
        /// </summary>
        public UCGetShippingCodeResponse Execute(UCGetShippingCodeRequest request)
        {
            // Starts as null, but the try, catch and else branches each assign an object before
            // the single return. So whenever this method returns, the caller gets a non-null
            // response whose flag, code and message can be read without a null check.
            UCGetShippingCodeResponse result = null;
            // Selects the GetShippingCode member and sends request.InnerBody as the payload; the
            // request object itself is not serialized here. A null request throws
            // NullReferenceException on this line, and this line sits outside the try, so that
            // exception and anything WebClientPost throws reach the caller rather than becoming a
            // failure response.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetShippingCode, request.InnerBody);
            // This check only separates a failed post from a returned body. A true value says
            // nothing about the business outcome, which comes from the flag, code and message that
            // the server's JSON fills in.
            if (hor.IsSuccess)
            {
                try
                {
                    // Json.NET creates a new response object from the reply. If Content is the
                    // JSON literal null, the call returns null and the next line throws
                    // NullReferenceException, which the catch turns into the parse-failure
                    // response. Malformed JSON throws on this line instead.
                    result = JsonConvert.DeserializeObject<UCGetShippingCodeResponse>(hor.Content);
                    // Must come after deserialization, because the object only exists once the
                    // line above has run. It also overwrites any InnerBody value that the JSON
                    // itself carried with the full raw reply.
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // A new instance is needed because result is still null when deserialization
                    // threw, and is null in the null-literal case as well.
                    result = new UCGetShippingCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    // Both local failure paths use the string "-1", so callers can tell a parse
                    // failure from a failed post only by the message.
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    // The unparseable text is kept so that a caller can still see exactly what the
                    // server sent.
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetShippingCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // Example: a Content of "timeout" gives the message "远程请求错误。timeout". If Content
                // is null, C# string concatenation treats it as empty and only the prefix remains.
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取物流公司编码
        /// </summary>
        public UCGetLogisticsCompaniesResponse Execute(UCGetLogisticsCompaniesRequest request)
        {
            UCGetLogisticsCompaniesResponse result = null;
            // Posts to GetLogisticsCompanies. Overloads are chosen at compile time from the
            // argument's static type, so the call site must hold the argument as
            // UCGetLogisticsCompaniesRequest for this method to run.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetLogisticsCompanies, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetLogisticsCompaniesResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetLogisticsCompaniesResponse();
                    // RESPONSE_FLAG_FAILURE comes from the base client, so every overload in this
                    // class marks failure with the same value.
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetLogisticsCompaniesResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                // On this path the server's text ends up in both message and InnerBody, so either
                // field shows the error body.
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取商家直发出库位
        /// </summary>
        public UCGetSHZCKWResponse Execute(UCGetSHZCKWRequest request)
        {
            UCGetSHZCKWResponse result = null;
            // Posts request.InnerBody to the GetSHZCKW member. The enum value is the only thing
            // here that tells the base client which remote operation to run.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetSHZCKW, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // A body that parses but lacks some fields still counts as success here, and
                    // the missing members keep whatever the response type's constructor gave them.
                    // Only an exception or a null result leads to the catch.
                    result = JsonConvert.DeserializeObject<UCGetSHZCKWResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetSHZCKWResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetSHZCKWResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取仓库
        /// </summary>
        public UCGetWareHouseResponse Execute(UCGetWareHouseRequest request)
        {
            UCGetWareHouseResponse result = null;
            // Uses GetWareHouse, which is separate from the GetAllWareHouse and GetOrigWareHouse
            // members used by later overloads. Each request type is bound to exactly one member.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetWareHouse, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetWareHouseResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // Because result is replaced outright, the returned object holds only the
                    // local failure values and nothing taken from the reply except InnerBody.
                    result = new UCGetWareHouseResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetWareHouseResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取所有仓库数据
        /// </summary>
        public UCGetAllWareHouseResponse Execute(UCGetAllWareHouseRequest request)
        {
            UCGetAllWareHouseResponse result = null;
            // Posts to GetAllWareHouse; this method adds nothing to the payload beyond what
            // request.InnerBody already holds.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetAllWareHouse, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetAllWareHouseResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetAllWareHouseResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetAllWareHouseResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // Example: an empty Content yields just "远程请求错误。", the same as a null Content.
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取货主
        /// </summary>
        public UCGetHZResponse Execute(UCGetHZRequest request)
        {
            UCGetHZResponse result = null;
            // Maps UCGetHZRequest to GetHZ. The outcome handling below is copied verbatim into
            // every overload, so a change to the failure code or messages has to be made in each
            // of them.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetHZ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetHZResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetHZResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetHZResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取线路
        /// </summary>
        public UCGetLineCodeResponse Execute(UCGetLineCodeRequest request)
        {
            // Declared before the branches because it is assigned inside try, catch and else and
            // must be in scope for the one return at the end.
            UCGetLineCodeResponse result = null;
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetLineCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetLineCodeResponse>(hor.Content);
                    // Setting InnerBody on the success path gives callers the raw JSON next to the
                    // typed fields parsed from it.
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetLineCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetLineCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取sku解析规则
        /// </summary>
        public UCGetSkuParseResponse Execute(UCGetSkuParseRequest request)
        {
            UCGetSkuParseResponse result = null;
            // Sends to GetSkuParse. The parsed reply is not checked any further here; a
            // server-side failure flag inside the JSON passes through untouched.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetSkuParse, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetSkuParseResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetSkuParseResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    // The code member is assigned a string literal, so "-1" is text and not a
                    // numeric value.
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetSkuParseResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取业务类型
        /// </summary>
        public UCGetYWLXResponse Execute(UCGetYWLXRequest request)
        {
            UCGetYWLXResponse result = null;
            // Maps UCGetYWLXRequest to GetYWLX; UCGetTBRKYWLXRequest near the end of the class
            // posts to GetRKYWLX instead.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetYWLX, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetYWLXResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetYWLXResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    // Every branch sets InnerBody, so no response returned here leaves it
                    // unassigned. It is null only if hor.Content was null.
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetYWLXResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取盘点类型
        /// </summary>
        public UCGetPDLXResponse Execute(UCGetPDLXRequest request)
        {
            UCGetPDLXResponse result = null;
            // Posts to GetPDLX, a different member from the GetPandStrategy used by the last
            // overload.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetPDLX, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetPDLXResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetPDLXResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                // Reached when the post is reported as unsuccessful. No JSON parsing is attempted,
                // because Content is treated as error text here.
                result = new UCGetPDLXResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取检货库位
        /// </summary>
        public UCGetJHKWResponse Execute(UCGetJHKWRequest request)
        {
            UCGetJHKWResponse result = null;
            // Posts to GetJHKW with the request body passed through unchanged.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetJHKW, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // Malformed JSON makes Json.NET throw one of its JsonException types. The
                    // catch accepts any Exception, so it also covers the null-result case on the
                    // next line.
                    result = JsonConvert.DeserializeObject<UCGetJHKWResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetJHKWResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetJHKWResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取移动原因
        /// </summary>
        public UCGetMoveReasonResponse Execute(UCGetMoveReasonRequest request)
        {
            UCGetMoveReasonResponse result = null;
            // Posts to GetMoveReason once per call. There is no retry loop, so a failed post is
            // returned to the caller straight away.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetMoveReason, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetMoveReasonResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetMoveReasonResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    // When the reply cannot be read, callers see this fixed text and not any
                    // message the server put in its body.
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetMoveReasonResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取箱码规则
        /// </summary>
        public UCGetCaseRuleResponse Execute(UCGetCaseRuleRequest request)
        {
            UCGetCaseRuleResponse result = null;
            // Posts to GetCaseRule. None of the case-code overloads that follow shares this enum
            // member.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetCaseRule, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetCaseRuleResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetCaseRuleResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetCaseRuleResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取自动生成PDA箱号
        /// </summary>
        public UCGetCaseCodeResponse Execute(UCGetCaseCodeRequest request)
        {
            UCGetCaseCodeResponse result = null;
            // The request type is UCGetCaseCodeRequest, but the member is GetNewCaseCode. The
            // pairing exists only on this line, so search by the enum name to find this overload.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetNewCaseCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetCaseCodeResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetCaseCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                // A failed post produces the local failure response, not a case code, so callers
                // need to check flag before using any code field.
                result = new UCGetCaseCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取指定单据已生成的箱码
        /// </summary>
        public UCGetBillCaseCodeResponse Execute(UCGetBillCaseCodeRequest request)
        {
            UCGetBillCaseCodeResponse result = null;
            // Posts to GetBillCaseCode; the request's InnerBody has to identify the bill, since
            // nothing is added to it here.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetBillCaseCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetBillCaseCodeResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetBillCaseCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                // Carries no data fields from the server; only flag, code, message and InnerBody
                // are set on this object.
                result = new UCGetBillCaseCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取批次号规则
        /// </summary>
        public UCGetBatchRuleResponse Execute(UCGetBatchRuleRequest request)
        {
            UCGetBatchRuleResponse result = null;
            // Posts to GetBatchRule. GetBatchCode and SaveBatchCode, used by the next two
            // overloads, are separate members.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetBatchRule, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetBatchRuleResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetBatchRuleResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetBatchRuleResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// PDA端保存箱码信息
        /// </summary>
        public UCSaveBatchCodeResponse Execute(UCSaveBatchCodeRequest request)
        {
            UCSaveBatchCodeResponse result = null;
            // Posts to SaveBatchCode, which the summary describes as saving rather than fetching.
            // A parse failure is reported only after the post has already returned success, so it
            // does not by itself show whether the server stored anything.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.SaveBatchCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCSaveBatchCodeResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCSaveBatchCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                // A failed post likewise gives no sign here of whether the save reached the
                // server. Only hor.Content carries any detail.
                result = new UCSaveBatchCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取批次号
        /// </summary>
        public UCGetBatchCodeResponse Execute(UCGetBatchCodeRequest request)
        {
            UCGetBatchCodeResponse result = null;
            // Posts to GetBatchCode. Each call makes a new post, because nothing from an earlier
            // reply is kept in this class.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetBatchCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // Deserializes into UCGetBatchCodeResponse, not the rule or save response
                    // types of the two overloads above, even though the payloads may look alike.
                    result = JsonConvert.DeserializeObject<UCGetBatchCodeResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetBatchCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetBatchCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取快码
        /// </summary>
        public UCGetKQResponse Execute(UCGetKQRequest request)
        {
            UCGetKQResponse result = null;
            // Posts to GetKQ. DoGetBHKQ, DoGetAllKQ, DoGetAllKQLX and DoGetLogicKQ, used further
            // down, are separate members with their own response types.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetKQ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetKQResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // Here, as in every overload, failure never comes back as null or as a thrown
                    // exception; it is always a populated response object.
                    result = new UCGetKQResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetKQResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 判断是否是系统箱码-PDA移库
        /// </summary>
        public UCCheckSysCaseCodeResponse Execute(UCCheckSysCaseCodeRequest request)
        {
            UCCheckSysCaseCodeResponse result = null;
            // Posts to CheckSysCaseCode. The check's answer arrives only in the deserialized
            // fields, so a failure response from the branches below is not itself a negative
            // answer.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.CheckSysCaseCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCCheckSysCaseCodeResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCCheckSysCaseCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCCheckSysCaseCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取箱码规则自动生成系统箱码
        /// </summary>
        public UCGetDefaultCaseCodeResponse Execute(UCGetDefaultCaseCodeRequest request)
        {
            UCGetDefaultCaseCodeResponse result = null;
            // Posts to GetDefaultCaseCode, a separate member from GetNewCaseCode above, even
            // though both hand back case codes according to their summaries.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetDefaultCaseCode, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetDefaultCaseCodeResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetDefaultCaseCodeResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                // The method returns a value directly, with no Task, so the caller's thread waits
                // until WebClientPost has finished before reaching this branch.
                result = new UCGetDefaultCaseCodeResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取箱码明细
        /// </summary>
        public UCGetCaseCodeDetResponse Execute(UCGetCaseCodeDetRequest request)
        {
            UCGetCaseCodeDetResponse result = null;
            // Posts to GetCaseCodeDet; the detail rows come from whatever the server puts in the
            // JSON.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetCaseCodeDet, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetCaseCodeDetResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetCaseCodeDetResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    // Keeping the raw Content lets a caller compare what was sent with what the
                    // response type expected when parsing fails.
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetCaseCodeDetResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 扫描箱码后获取箱码明细
        /// </summary>
        public DoGetCaseInfoRespose Execute(DoGetCaseInfoRequest request)
        {
            DoGetCaseInfoRespose result = null;
            // This overload and three others share the same summary. They post to DoGetCaseInfo,
            // AlbelorDoGetCaseInfo, LANRANIADoGetCaseInfo and FANDoGetCaseInfo, and only the
            // request type decides which one runs.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetCaseInfo, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // The response type name ends in Respose; deserialization uses that type
                    // exactly as declared.
                    result = JsonConvert.DeserializeObject<DoGetCaseInfoRespose>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new DoGetCaseInfoRespose();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new DoGetCaseInfoRespose();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 扫描箱码后获取箱码明细
        /// </summary>
        public AlbelorDoGetCaseInfoRespose Execute(AlbelorDoGetCaseInfoRequest request)
        {
            AlbelorDoGetCaseInfoRespose result = null;
            // Posts to AlbelorDoGetCaseInfo. The handling is the same as DoGetCaseInfo above, but
            // the reply is read into AlbelorDoGetCaseInfoRespose.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.AlbelorDoGetCaseInfo, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<AlbelorDoGetCaseInfoRespose>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new AlbelorDoGetCaseInfoRespose();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    // The message is the same as in every other overload, so it does not say which
                    // case-info variant failed; the returned type shows that.
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new AlbelorDoGetCaseInfoRespose();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 扫描箱码后获取箱码明细
        /// LANRANIADoGetCaseInfo
        /// </summary>
        public LANRANIADoGetCaseInfoRespose Execute(LANRANIADoGetCaseInfoRequest request)
        {
            LANRANIADoGetCaseInfoRespose result = null;
            // Posts to LANRANIADoGetCaseInfo, the member name that the summary also repeats.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.LANRANIADoGetCaseInfo, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<LANRANIADoGetCaseInfoRespose>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // The catch replaces result even if the failure came from the InnerBody line,
                    // because a null deserialized object cannot be kept.
                    result = new LANRANIADoGetCaseInfoRespose();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new LANRANIADoGetCaseInfoRespose();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取箱单快码
        /// </summary>
        public UCGetBHKQResponse Execute(UCGetBHKQRequest request)
        {
            UCGetBHKQResponse result = null;
            // UCGetBHKQRequest maps to DoGetBHKQ. From here on several members carry a Do prefix
            // that the request type names lack.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetBHKQ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetBHKQResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetBHKQResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetBHKQResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取不带空箱标识的系统箱码
        /// </summary>
        public UCGetBDCaseResponse Execute(UCGetBDCaseRequest request)
        {
            UCGetBDCaseResponse result = null;
            // UCGetBDCaseRequest maps to DoGetBDCase.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetBDCase, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetBDCaseResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetBDCaseResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                // The remote error text is added after the prefix without trimming, so any line
                // breaks in hor.Content end up in message.
                result = new UCGetBDCaseResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取条形码原始解析规则
        /// </summary>
        public UCGetAllKQResponse Execute(UCGetAllKQRequest request)
        {
            UCGetAllKQResponse result = null;
            // UCGetAllKQRequest maps to DoGetAllKQ. The next overload uses DoGetAllKQLX, so the
            // two requests must not be swapped.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetAllKQ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetAllKQResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetAllKQResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetAllKQResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取条形码原始解析规则类型
        /// </summary>
        public UCGetAllKQLXResponse Execute(UCGetAllKQLXRequest request)
        {
            UCGetAllKQLXResponse result = null;
            // UCGetAllKQLXRequest maps to DoGetAllKQLX.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetAllKQLX, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetAllKQLXResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // The failure object is built with new, so its remaining members hold whatever
                    // the UCGetAllKQLXResponse constructor gives them.
                    result = new UCGetAllKQLXResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetAllKQLXResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取条形码逻辑解析规则
        /// </summary>
        public UCGetLogicKQResponse Execute(UCGetLogicKQRequest request)
        {
            UCGetLogicKQResponse result = null;
            // UCGetLogicKQRequest maps to DoGetLogicKQ; its reply shape is UCGetLogicKQResponse,
            // distinct from the DoGetAllKQ response.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetLogicKQ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetLogicKQResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetLogicKQResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetLogicKQResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取客户
        /// </summary>
        public UCGetCustomerResponse Execute(UCGetCustomerRequest request)
        {
            UCGetCustomerResponse result = null;
            // UCGetCustomerRequest maps to DoGetCustomer.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetCustomer, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetCustomerResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // Each Execute builds its own failure object, so no response instance is
                    // shared between calls.
                    result = new UCGetCustomerResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetCustomerResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取供应商
        /// </summary>
        public UCGetProvideResponse Execute(UCGetProvideRequest request)
        {
            UCGetProvideResponse result = null;
            // UCGetProvideRequest maps to DoGetProvide.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetProvide, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetProvideResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetProvideResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetProvideResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // For example, a null hor.Content gives a message of just "远程请求错误。" and also
                // leaves InnerBody null on the next line.
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取原始仓库
        /// </summary>
        public UCGetOrigWareHouseResponse Execute(UCGetOrigWareHouseRequest request)
        {
            UCGetOrigWareHouseResponse result = null;
            // Posts to GetOrigWareHouse, the third warehouse member after GetWareHouse and
            // GetAllWareHouse.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetOrigWareHouse, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetOrigWareHouseResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetOrigWareHouseResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetOrigWareHouseResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 扫描箱码后获取箱码明细
        /// </summary>
        public FANDoGetCaseInfoRespose Execute(FANDoGetCaseInfoRequest requestEntityfan)
        {
            FANDoGetCaseInfoRespose result = null;
            // Posts to FANDoGetCaseInfo. The parameter is named requestEntityfan, but it is used
            // exactly as request is elsewhere, and a null argument throws on this line before any
            // post.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.FANDoGetCaseInfo, requestEntityfan.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // Deserialized into FANDoGetCaseInfoRespose, the last of the four case-info
                    // response types.
                    result = JsonConvert.DeserializeObject<FANDoGetCaseInfoRespose>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new FANDoGetCaseInfoRespose();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new FANDoGetCaseInfoRespose();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获得质检目的仓库
        /// </summary>
        public UCGetQCResultInfoResponse Execute(UCGetQCResultInfoRequest request)
        {
            UCGetQCResultInfoResponse result = null;
            // UCGetQCResultInfoRequest maps to DoGetQCResult, whose name differs from the request
            // type.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetQCResult, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetQCResultInfoResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // Like every overload, this one reports a parse failure with code "-1", so
                    // that code alone does not identify the endpoint.
                    result = new UCGetQCResultInfoResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetQCResultInfoResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取拆单策略
        /// </summary>
        public UCGetSplitStrategyResponse Execute(UCGetSplitStrategyRequest requestEntity)
        {
            UCGetSplitStrategyResponse result = null;
            // UCGetSplitStrategyRequest maps to DoGetSplitStrategy. The parameter is named
            // requestEntity, but only its InnerBody is read.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.DoGetSplitStrategy, requestEntity.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // A successful parse returns the server's strategy data as is; this method
                    // does not choose between strategies or interpret them.
                    result = JsonConvert.DeserializeObject<UCGetSplitStrategyResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetSplitStrategyResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetSplitStrategyResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取退book入库业务类型
        /// </summary>
        public UCGetTBRKYWLXResponse Execute(UCGetTBRKYWLXRequest request)
        {
            UCGetTBRKYWLXResponse result = null;
            // UCGetTBRKYWLXRequest maps to GetRKYWLX, dropping the TB part of the request type
            // name. This and the next five overloads follow that pattern.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetRKYWLX, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetTBRKYWLXResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetTBRKYWLXResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetTBRKYWLXResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取退book入库收货方式
        /// </summary>
        public UCGetTBRKSHFSResponse Execute(UCGetTBRKSHFSRequest request)
        {
            UCGetTBRKSHFSResponse result = null;
            // UCGetTBRKSHFSRequest maps to GetRKSHFS.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetRKSHFS, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetTBRKSHFSResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // The response is rebuilt rather than patched, because after a thrown
                    // deserialization there is no object to patch.
                    result = new UCGetTBRKSHFSResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetTBRKSHFSResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取退book入库合包规则
        /// </summary>
        public UCGetTBRKHBGZResponse Execute(UCGetTBRKHBGZRequest request)
        {
            UCGetTBRKHBGZResponse result = null;
            // UCGetTBRKHBGZRequest maps to GetRKHBGZ.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetRKHBGZ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetTBRKHBGZResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetTBRKHBGZResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetTBRKHBGZResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                // The raw content stays in InnerBody even on transport failure, so callers can
                // show it directly.
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取退book入库上架规则
        /// </summary>
        public UCGetTBRKSHGZResponse Execute(UCGetTBRKSHGZRequest request)
        {
            UCGetTBRKSHGZResponse result = null;
            // UCGetTBRKSHGZRequest maps to GetRKSHGZ, which differs from GetRKSHFS two overloads
            // up by a single letter pair, so check the member carefully when editing.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetRKSHGZ, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetTBRKSHGZResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetTBRKSHGZResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetTBRKSHGZResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取退book入库入库时间处理规则
        /// </summary>
        public UCGetTBRKSJCLResponse Execute(UCGetTBRKSJCLRequest request)
        {
            UCGetTBRKSJCLResponse result = null;
            // UCGetTBRKSJCLRequest maps to GetRKSJCL.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetRKSJCL, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetTBRKSJCLResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // As elsewhere, both failure paths share code "-1", and only this fixed
                    // message separates a parse failure from a failed post.
                    result = new UCGetTBRKSJCLResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetTBRKSJCLResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取退book出库箱序列处理规则
        /// </summary>
        public UCGetTBCKXJCLResponse Execute(UCGetTBCKXJCLRequest request)
        {
            UCGetTBCKXJCLResponse result = null;
            // UCGetTBCKXJCLRequest maps to GetCKXJCL. This request type contains CK rather than
            // RK, so it maps to the CK member, not an RK one.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetCKXJCL, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<UCGetTBCKXJCLResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    // A fresh UCGetTBCKXJCLResponse is built here, so no value from the failed
                    // parse carries over.
                    result = new UCGetTBCKXJCLResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetTBCKXJCLResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            return result;
        }
        /// <summary>
        /// 获取盘点策略
        /// </summary>
        public UCGetPandStrategyResponse Execute(UCGetPandStrategyRequest request)
        {
            UCGetPandStrategyResponse result = null;
            // Posts to GetPandStrategy, the last endpoint bound in this class.
            HttpOperateResult hor = WebClientPost(UserControlMethodEnum.GetPandStrategy, request.InnerBody);
            if (hor.IsSuccess)
            {
                try
                {
                    // Only the JSON fields that UCGetPandStrategyResponse declares are filled in;
                    // the full reply is still kept in InnerBody on the next line.
                    result = JsonConvert.DeserializeObject<UCGetPandStrategyResponse>(hor.Content);
                    result.InnerBody = hor.Content;
                }
                catch (Exception ex)
                {
                    result = new UCGetPandStrategyResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = hor.Content;
                }
            }
            else
            {
                result = new UCGetPandStrategyResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + hor.Content;
                result.InnerBody = hor.Content;
            }
            // Returns the single result prepared by whichever branch ran; no branch returns early.
            return result;
        }
    }
}
