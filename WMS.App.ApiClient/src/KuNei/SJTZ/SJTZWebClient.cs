/*
 * Sends SJTZ requests to a remote endpoint and maps each JSON reply onto its typed response. Each
 * Execute overload is picked by request type, posts that request's InnerBody under one
 * SJTZMethodEnum member through the inherited WebClientPost, and parses the reply with Json.NET. A
 * post that fails or a reply that cannot be parsed becomes a response with the failure flag and
 * code "-1". The raw reply text is copied into InnerBody on all paths, and no state is kept
 * between calls.
 */
using System;
using Newtonsoft;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJTZ
{
    public class SJTZWebClient : BaseWebClient<SJTZWebClient>
    {
        /// <summary>
        /// Posts under GetSuggestBillIdList. The four overloads after it differ only in the enum
        /// member and the response type.
        /// </summary>
        public SJTZSuggestBillListResponse Execute(SJTZSuggestBillListRequest request)
        {
            SJTZSuggestBillListResponse response = null;

            HttpOperateResult result = WebClientPost(SJTZMethodEnum.GetSuggestBillIdList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Json.NET leaves any property missing from the JSON at its default, so
                    // sugbilllist can be null even on a successful parse. The JSON literal null
                    // gives a null result, and the InnerBody assignment then throws into the catch
                    // below.
                    response = JsonConvert.DeserializeObject<SJTZSuggestBillListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJTZSuggestBillListResponse();
                    response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                    // Both failure paths use code "-1", and the messages differ between a parse
                    // failure and a failed request. Callers that branch on the code cannot tell
                    // the two apart without the message.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJTZSuggestBillListResponse();
                response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The failed call's content is added to the message and also kept in InnerBody, so
                // it can be read in either place.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under AddBill. On both failure paths newBillId stays null, so read it only after
        /// the flag shows success.
        /// </summary>
        public SJTZAddBillResponse Execute(SJTZAddBillRequest request)
        {
            SJTZAddBillResponse response = null;

            HttpOperateResult result = WebClientPost(SJTZMethodEnum.AddBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SJTZAddBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJTZAddBillResponse();
                    response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJTZAddBillResponse();
                response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under ScanSkuOrBox. On failure qtyPlanTotal stays 0 and lastSku stays null,
        /// because a new empty response is built.
        /// </summary>
        public SJTZScanSkuOrBoxResponse Execute(SJTZScanSkuOrBoxRequest request)
        {
            SJTZScanSkuOrBoxResponse response = null;

            HttpOperateResult result = WebClientPost(SJTZMethodEnum.ScanSkuOrBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SJTZScanSkuOrBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJTZScanSkuOrBoxResponse();
                    response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJTZScanSkuOrBoxResponse();
                response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under FinishBillId. The XmlRoot attributes on these types do not affect this path,
        /// which parses only JSON.
        /// </summary>
        public SJTZFinishBillIdResponse Execute(SJTZFinishBillIdRequest request)
        {
            SJTZFinishBillIdResponse response = null;

            HttpOperateResult result = WebClientPost(SJTZMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SJTZFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJTZFinishBillIdResponse();
                    response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJTZFinishBillIdResponse();
                response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// Posts under ShowDetInfo. detlist is null on the failure paths and whenever the reply
        /// leaves it out, so check it before looping over it.
        /// </summary>
        public SJTZShowDetInfoResponse Execute(SJTZShowDetInfoRequest request)
        {
            SJTZShowDetInfoResponse response = null;

            HttpOperateResult result = WebClientPost(SJTZMethodEnum.ShowDetInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SJTZShowDetInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJTZShowDetInfoResponse();
                    response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJTZShowDetInfoResponse();
                response.flag = BaseWebClient<SJTZWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            // The returned object is never null unless WebClientPost throws, because the catch
            // replaces a null parse result.
            return response;
        }

    }
}
