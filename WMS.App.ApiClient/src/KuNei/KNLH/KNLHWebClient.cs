/*
 * Wraps five KNLH endpoints behind one Execute overload per request type. The compile-time type of
 * the argument picks both the KNLHMethodEnum member that is posted and the response type returned.
 * Each overload posts request.InnerBody through the inherited WebClientPost and parses a
 * successful reply as JSON into its response type. Otherwise it builds a failure response with
 * code "-1". Every path stores the raw reply in InnerBody, and no overload returns null.
 */
using Newtonsoft.Json;
using System;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHWebClient : BaseWebClient<KNLHWebClient>
    {
        /// <summary>
        /// Fetches the bill list. request.InnerBody is read outside the try, so a null request
        /// throws to the caller instead of producing a failure response.
        /// </summary>
        public KNLHBillListResponse Execute(KNLHBillListRequest request)
        {
            KNLHBillListResponse response = null;
            var httpResult = WebClientPost(KNLHMethodEnum.GetBillList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // Json.NET returns null for a reply that is the JSON literal null; the next
                    // line then throws, and the catch below turns that case into a failure
                    // response too.
                    response = JsonConvert.DeserializeObject<KNLHBillListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // Any exception from parsing lands here; the response is freshly built, so
                    // billlist stays null and the flag comes from RESPONSE_FLAG_FAILURE.
                    response = new KNLHBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new KNLHBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The reply text is appended to the fixed prefix; for example, a body of "timeout"
                // gives the message "远程请求错误。timeout".
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Creates a bill. On success, billid and the server's own flag, code and message are kept
        /// exactly as parsed; this method sets those status fields only on failure.
        /// </summary>
        public KNLHAddBillResponse Execute(KNLHAddBillRequest request)
        {
            KNLHAddBillResponse response = null;
            var httpResult = WebClientPost(KNLHMethodEnum.AddBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNLHAddBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new KNLHAddBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new KNLHAddBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts a sku scan. A successful parse does not mean the scan was accepted, because on
        /// that path flag, code and message are whatever the server sent.
        /// </summary>
        public KNLHScanSkuResponse Execute(KNLHScanSkuRequest request)
        {
            KNLHScanSkuResponse response = null;
            var httpResult = WebClientPost(KNLHMethodEnum.ScanSku, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNLHScanSkuResponse>(httpResult.Content);
                    // InnerBody keeps the exact reply text, so fields the response type does not
                    // declare can still be read from it.
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new KNLHScanSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new KNLHScanSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Finishes a bill. The response declares no members of its own, so the result is read
        /// entirely from the inherited status fields.
        /// </summary>
        public KNLHFinishBillIdResponse Execute(KNLHFinishBillIdRequest request)
        {
            KNLHFinishBillIdResponse response = null;
            var httpResult = WebClientPost(KNLHMethodEnum.FinishBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNLHFinishBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new KNLHFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new KNLHFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Loads difference rows for a bill. If a single billlist entry carries a non-numeric qty,
        /// parsing fails for the whole reply, not just for that row.
        /// </summary>
        public KNLHShowDiffInfoResponse Execute(KNLHShowDiffInfoRequest request)
        {
            KNLHShowDiffInfoResponse response = null;
            var httpResult = WebClientPost(KNLHMethodEnum.ShowDiff, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNLHShowDiffInfoResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new KNLHShowDiffInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new KNLHShowDiffInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }
    }

}
