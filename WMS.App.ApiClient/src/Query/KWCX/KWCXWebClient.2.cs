/*
 * Client for the KWCX stock queries and moves. Each method posts its request's InnerBody to one
 * KWCXMethodEnum endpoint and parses a successful reply as JSON into the matching response type.
 * Otherwise it returns a new response flagged as failure with code "-1" and the raw text in
 * InnerBody. The methods keep no state between calls and never return null. Execute overloads are
 * chosen by the request's compile-time type. HHExecute and ExecuteCaseCode take the same request
 * type as one Execute overload, so they need different names, and each reaches a different
 * endpoint.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;
using WMS.App.ApiClient.DangAn;

namespace WMS.App.ApiClient.Query.KWCX
{
    /// <summary>
    /// Extends BaseWebClient with itself as the type argument; WebClientPost and
    /// RESPONSE_FLAG_FAILURE used below come from that base.
    /// </summary>
    public class KWCXWebClient : BaseWebClient<KWCXWebClient>
    {
        /// <summary>
        /// Plain stock lookup for a SKU, sent to GetAccStockBySku. HHExecute, ExecuteCaseCode and
        /// the XCK overload share this reply type, so callers read all four results the same way.
        /// </summary>
        public KWCXGetAccStockBySkuResponse Execute(KWCXGetAccStockBySkuRequest request)
        {
            KWCXGetAccStockBySkuResponse response = null;
            // request.InnerBody is read before the post, so a null request throws here before any
            // network call.
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.GetAccStockBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply of JSON null leaves response null, the InnerBody assignment then
                    // throws, and the catch below turns that into a parse-failure response.
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any exception lands here, not only JSON errors; the message reports that the
                    // returned result could not be deserialized.
                    response = new KWCXGetAccStockBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Transport failure: the message is a fixed remote-request-error prefix followed
                // by the failed result's Content.
                response = new KWCXGetAccStockBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Uses the same request and reply types as Execute, but posts to the GetAccHHStockBySku
        /// endpoint instead.
        /// </summary>
        public KWCXGetAccStockBySkuResponse HHExecute(KWCXGetAccStockBySkuRequest request)
        {
            KWCXGetAccStockBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.GetAccHHStockBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCXGetAccStockBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetAccStockBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Overload for the XCK request type; it posts to GetAccStockBySkuXCK yet returns the same
        /// KWCXGetAccStockBySkuResponse as the plain lookup.
        /// </summary>
        public KWCXGetAccStockBySkuResponse Execute(KWCXGetAccStockBySkuXCKRequest request)
        {
            KWCXGetAccStockBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.GetAccStockBySkuXCK, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Parse failure keeps the unparsed text in InnerBody, so a caller can still
                    // log what the server sent.
                    response = new KWCXGetAccStockBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetAccStockBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Location-attachment lookup posted to GetLocAttachABySku; the request can ask for fuzzy
        /// matching of the sku text through fuzzyQuery.
        /// </summary>
        public KWCXGetLocAttachBySkuResponse Execute(KWCXGetLocAttachBySkuRequest request)
        {
            KWCXGetLocAttachBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.GetLocAttachABySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // The reply's JSON array named data fills accstocklist through the
                    // JsonProperty attribute on that response; each row carries location, style,
                    // size, colour and quantity fields.
                    response = JsonConvert.DeserializeObject<KWCXGetLocAttachBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCXGetLocAttachBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetLocAttachBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Moves stock for a SKU through the MoveAccStockBySku endpoint; a failure still returns a
        /// response, so check flag on the returned object for the outcome.
        /// </summary>
        public KWCXMoveAccStockBySkuResponse Execute(KWCXMoveAccStockBySkuRequest request)
        {
            KWCXMoveAccStockBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.MoveAccStockBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXMoveAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCXMoveAccStockBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXMoveAccStockBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Batch-level stock lookup posted to GetAccStockBatchBySku; it returns its own response
        /// type, not the one shared by the plain lookups.
        /// </summary>
        public KWCXGetAccStockBatchBySkuResponse Execute(KWCXGetAccStockBatchBySkuRequest request)
        {
            KWCXGetAccStockBatchBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.GetAccStockBatchBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Parsing uses Newtonsoft defaults, so JSON members with no matching property
                    // are dropped and missing ones keep their defaults.
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBatchBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCXGetAccStockBatchBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetAccStockBatchBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Posts a KWCXMoveAccStockBatchBySkuRequest, the target inLoc plus the moveList rows, to
        /// MoveAccStockBatchBySku. The reply type has no fields of its own, so flag, code and
        /// message are the whole result.
        /// </summary>
        public KWCXMoveAccStockBatchBySkuResponse Execute(KWCXMoveAccStockBatchBySkuRequest request)
        {
            KWCXMoveAccStockBatchBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.MoveAccStockBatchBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXMoveAccStockBatchBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCXMoveAccStockBatchBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXMoveAccStockBatchBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Sends the plain stock-lookup request to GetCaseCodeBySku and returns the shared stock
        /// reply type, so the same request fields drive a case-code query.
        /// </summary>
        public KWCXGetAccStockBySkuResponse ExecuteCaseCode(KWCXGetAccStockBySkuRequest request)
        {
            KWCXGetAccStockBySkuResponse response = null;
            HttpOperateResult result = WebClientPost(KWCXMethodEnum.GetCaseCodeBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCXGetAccStockBySkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetAccStockBySkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
