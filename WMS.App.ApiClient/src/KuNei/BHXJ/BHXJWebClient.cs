/*
 * Sends each BHXJ request to a remote endpoint and turns the reply into a typed response object.
 * Each public Execute overload is picked at compile time by its request type, posts that request's
 * InnerBody under one BHXJMethodEnum member through the inherited WebClientPost, then deserializes
 * the returned text with Json.NET. The overloads share one shape: a JSON reply is parsed, a reply
 * that cannot be parsed or a failed post is replaced by a hand-built failure response, and the raw
 * reply text is kept on every path. No state is held between calls, so the overloads can be called
 * in any order.
 */
using System;
using Newtonsoft;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.BHXJ
{
    public class BHXJWebClient : BaseWebClient<BHXJWebClient>
    {
        /// <summary>
        /// Posts under GetSuggestBillIdList and returns a BHXJSuggestBillListResponse. The other
        /// overloads below repeat this body and differ only in the enum member and response type,
        /// so a change to error handling here has to be copied to each of them.
        /// </summary>
        public BHXJSuggestBillListResponse Execute(BHXJSuggestBillListRequest request)
        {
            // Every branch below assigns response, so the null set here is never returned.
            BHXJSuggestBillListResponse response = null;

            // The post sits outside the try block, so any exception thrown by WebClientPost is not
            // caught here and reaches the caller instead of becoming a failure response.
            HttpOperateResult result = WebClientPost(BHXJMethodEnum.GetSuggestBillIdList, request.InnerBody);
            // When IsSuccess is false, the reply is never parsed and the else branch builds the
            // failure object.
            if (result.IsSuccess)
            {
                try
                {
                    // On success flag, code and message come from the server's JSON as they are.
                    // If the content is the JSON literal null, the result is null and the next
                    // line throws a NullReferenceException, which the catch turns into a failure
                    // response.
                    response = JsonConvert.DeserializeObject<BHXJSuggestBillListResponse>(result.Content);
                    // InnerBody is filled from result.Content after parsing, so callers can read
                    // the raw reply text even when the typed fields look empty.
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // The catch takes any exception, both malformed JSON and a null result, and
                    // replaces it with a new empty object. Fields the server may have sent are
                    // lost, but InnerBody still holds the raw text.
                    response = new BHXJSuggestBillListResponse();
                    // The two failure paths both use code "-1". Only the message shows whether
                    // parsing failed or the request failed.
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJSuggestBillListResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // result.Content is added to the message, so whatever the failed call returned is
                // shown in the message and also stored in InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            // A response object is returned on every path that does not throw, so callers test its
            // flag rather than checking for null.
            return response;
        }
        /// <summary>
        /// Same pattern as the overload above, posted under GetSugInfo.
        /// </summary>
        public BHXJGetSugInfoResponse Execute(BHXJGetSugInfoRequest request)
        {
            BHXJGetSugInfoResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.GetSugInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJGetSugInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJGetSugInfoResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJGetSugInfoResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under ScanKwbySkuBox. The route comes only from this enum member, not from the
        /// request type's name.
        /// </summary>
        public BHXJDoScanbySkuBoxResponse Execute(BHXJDoScanbySkuBoxRequest request)
        {
            BHXJDoScanbySkuBoxResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJDoScanbySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJDoScanbySkuBoxResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJDoScanbySkuBoxResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under FinishBillId. A parsed reply that reports an error still comes back through
        /// the success path, with the server's own flag.
        /// </summary>
        public BHXJFinishBillIdResponse Execute(BHXJFinishBillIdRequest request)
        {
            BHXJFinishBillIdResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJFinishBillIdResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJFinishBillIdResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }


        /// <summary>
        /// Posts under ShowDiffList, with the same parsing and fallback as the overloads above.
        /// </summary>
        public BHXJShowDiffListResponse Execute(BHXJShowDiffListRequest request)
        {
            BHXJShowDiffListResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJShowDiffListResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJShowDiffListResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under PickBill. Parse and transport failures give the same "-1" code as every
        /// other overload.
        /// </summary>
        public BHXJPickBillResponse Execute(BHXJPickBillRequest request)
        {
            BHXJPickBillResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.PickBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJPickBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJPickBillResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJPickBillResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under GuaQiGoods. On either failure path the response holds only flag, code,
        /// message and InnerBody.
        /// </summary>
        public BHXJGuaQiGoodsResponse Execute(BHXJGuaQiGoodsRequest request)
        {
            BHXJGuaQiGoodsResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.GuaQiGoods, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJGuaQiGoodsResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJGuaQiGoodsResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJGuaQiGoodsResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under NextLoc, the last overload in the class. It keeps the same null-to-failure
        /// handling of the parsed result.
        /// </summary>
        public BHXJNextLocResponse Execute(BHXJNextLocRequest request)
        {
            BHXJNextLocResponse response = null;

            HttpOperateResult result = WebClientPost(BHXJMethodEnum.NextLoc, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHXJNextLocResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new BHXJNextLocResponse();
                    response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHXJNextLocResponse();
                response.flag = BaseWebClient<BHXJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
    }
}
