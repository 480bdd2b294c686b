/*
 * Wraps seven THSJ server calls as overloads of Execute, each chosen at compile time by the
 * request type. Every overload posts request.InnerBody under one THSJMethodEnum member through the
 * inherited WebClientPost, then turns the HttpOperateResult into the matching typed response. A
 * successful post is parsed with Json.NET. A failed post, or a body that cannot become a response
 * object, yields a fresh response with the failure flag, code "-1" and a fixed message. On every
 * path the raw result.Content is kept on response.InnerBody, and the class declares no fields of
 * its own.
 */
using System;
using Velderex.ComService;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    /// <summary>
    /// Gets WebClientPost from BaseWebClient, passing itself as the type argument. The seven
    /// Execute methods differ only in their request type, response type and enum member.
    /// </summary>
    public class THSJWebClient : BaseWebClient<THSJWebClient>
    {
        /// <summary>
        /// Fetches the bill list. A null request throws NullReferenceException before any post,
        /// because request.InnerBody is read outside the try.
        /// </summary>
        public THSJGetNotBatchOutBillListResponse Execute(THSJGetNotBatchOutBillListRequest request)
        {
            THSJGetNotBatchOutBillListResponse response = null;
            // Only InnerBody is sent, so the typed properties reach the server only through
            // whatever InnerBody holds. An exception from WebClientPost itself is not caught here
            // and reaches the caller.
            HttpOperateResult result = WebClientPost(THSJMethodEnum.GetNotBatchOutBill, request.InnerBody);
            // IsSuccess gates parsing: an unsuccessful result never reaches Json.NET, so transport
            // errors and parse errors keep separate messages.
            if (result.IsSuccess)
            {
                try
                {
                    // A body that is JSON null, or empty, makes DeserializeObject return null. The
                    // next line then throws NullReferenceException inside the try, so that case
                    // also ends in the failure response below.
                    response = JsonConvert.DeserializeObject<THSJGetNotBatchOutBillListResponse>(result.Content);
                    // Keeps the raw body beside the parsed fields. Whatever flag, code and message
                    // the JSON set are left as they are, and nothing here checks flag, so callers
                    // must check it.
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any exception reaches this catch, not only malformed JSON, including the one
                    // from the InnerBody assignment. The partly built object is replaced by a
                    // fresh one.
                    response = new THSJGetNotBatchOutBillListResponse();
                    // Both failure paths use the same flag and code "-1", so only message tells a
                    // parse failure from a transport failure.
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    // The caught exception is not kept; this fixed text and the raw body in
                    // InnerBody are all that describe the failure.
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Transport failure: no parse is attempted and the response is built by hand.
                response = new THSJGetNotBatchOutBillListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // A fixed prefix followed by result.Content, so the text of the failed result
                // shows in message as well as in InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // Never null here: each of the three paths assigns either a parsed object or a new
            // one.
            return response;
        }
        /// <summary>
        /// Selects a bill through DoSelectBillId. It follows the same post, parse and fallback
        /// steps as the overload above, so the same rules on null bodies, failure codes and
        /// InnerBody apply.
        /// </summary>
        public THSJDoSelectBillIdResponse Execute(THSJDoSelectBillIdRequest request)
        {
            THSJDoSelectBillIdResponse response = null;
            HttpOperateResult result = WebClientPost(THSJMethodEnum.DoSelectBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // stocklist stays null rather than empty when the body has no stocklist, so
                    // callers must check it before iterating.
                    response = JsonConvert.DeserializeObject<THSJDoSelectBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new THSJDoSelectBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new THSJDoSelectBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Posts DoCreateNewStockBillId. The stockbillid and receiveCkkw it returns are fields that
        /// the later THSJ requests also carry.
        /// </summary>
        public THSJDoCreateNewStockBillIdResponse Execute(THSJDoCreateNewStockBillIdRequest request)
        {
            THSJDoCreateNewStockBillIdResponse response = null;
            HttpOperateResult result = WebClientPost(THSJMethodEnum.DoCreateNewStockBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<THSJDoCreateNewStockBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new THSJDoCreateNewStockBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new THSJDoCreateNewStockBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Posts under ScanSkuForSearchInfo and returns sugckkw together with qtyPlan.
        /// </summary>
        public THSJScanSkuForSearchResponse Execute(THSJScanSkuForSearchRequest request)
        {
            THSJScanSkuForSearchResponse response = null;
            HttpOperateResult result = WebClientPost(THSJMethodEnum.ScanSkuForSearchInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Json.NET parses qtyPlan from a number or a numeric string, but a JSON null
                    // for it throws. The catch then returns the failure response, and sugckkw is
                    // lost as well.
                    response = JsonConvert.DeserializeObject<THSJScanSkuForSearchResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new THSJScanSkuForSearchResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new THSJScanSkuForSearchResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Records one scan with DoScanBySkuBox; qtyscantotal is the only value the response adds.
        /// </summary>
        public THSJDoScanBySkuBoxResponse Execute(THSJDoScanBySkuBoxRequest request)
        {
            THSJDoScanBySkuBoxResponse response = null;
            HttpOperateResult result = WebClientPost(THSJMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A JSON null for qtyscantotal throws during conversion, turning an otherwise
                    // valid reply into the parse-failure response. If the field is missing, it
                    // reads as 0.
                    response = JsonConvert.DeserializeObject<THSJDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new THSJDoScanBySkuBoxResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new THSJDoScanBySkuBoxResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Closes a stock bill through FinishBillId. THSJFinishBillIdResponse adds no fields, so
        /// the parsed object matters only for its inherited flag, code and message.
        /// </summary>
        public THSJFinishBillIdResponse Execute(THSJFinishBillIdRequest request)
        {
            THSJFinishBillIdResponse response = null;
            HttpOperateResult result = WebClientPost(THSJMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<THSJFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new THSJFinishBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new THSJFinishBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Fetches the difference list through ShowDiffList. Every quantity field is a string, so
        /// Json.NET stores the values as text and callers must parse them.
        /// </summary>
        public THSJShowDiffListResponse Execute(THSJShowDiffListRequest request)
        {
            THSJShowDiffListResponse response = null;
            HttpOperateResult result = WebClientPost(THSJMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // difflist stays null rather than empty when the body omits it.
                    response = JsonConvert.DeserializeObject<THSJShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new THSJShowDiffListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new THSJShowDiffListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
