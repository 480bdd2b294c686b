/*
 * Wraps the stock-by-SKU query and move calls as Execute overloads, chosen by request type, that
 * all share one shape. Each overload posts the request's InnerBody to a KWCXMethodEnum entry
 * through the inherited WebClientPost, then turns the HttpOperateResult into a typed response. A
 * successful post with parseable JSON yields the server's own flag, code and message. An
 * unparseable body or a failed post yields a failure object with flag RESPONSE_FLAG_FAILURE and
 * code "-1". In all three cases InnerBody ends up holding the raw reply text.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.Query.KWCX
{
    public class KWCXWebClient : BaseWebClient<KWCXWebClient>
    {
        /// <summary>
        /// Per-SKU stock query. Every branch assigns response, so the result is never null and
        /// callers check flag rather than null.
        /// </summary>
        public KWCXGetAccStockBySkuResponse Execute(KWCXGetAccStockBySkuRequest request)
        {
            KWCXGetAccStockBySkuResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWCXMethodEnum.GetAccStockBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A body that is the JSON literal null makes DeserializeObject return null, so
                    // the InnerBody assignment throws and the catch below still produces a failure
                    // response.
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    // The message means "deserialization of the returned result failed"; the raw
                    // text is kept so the unexpected body can be inspected.
                    response = new KWCXGetAccStockBySkuResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Post failure: result.Content is appended to "remote request error.", so a
                // Content of timeout gives that prefix followed by timeout, and a null Content
                // leaves only the prefix.
                response = new KWCXGetAccStockBySkuResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Same flow as the per-SKU query but posted to GetAccStockBySkuXCK. Both overloads return
        /// KWCXGetAccStockBySkuResponse, so callers read accstocklist the same way.
        /// </summary>
        public KWCXGetAccStockBySkuResponse Execute(KWCXGetAccStockBySkuXCKRequest request)
        {
            KWCXGetAccStockBySkuResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWCXMethodEnum.GetAccStockBySkuXCK, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new KWCXGetAccStockBySkuResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetAccStockBySkuResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Sends the move list. The reply type has no data field, so the outcome is judged only
        /// from flag and code.
        /// </summary>
        public KWCXMoveAccStockBySkuResponse Execute(KWCXMoveAccStockBySkuRequest request)
        {
            KWCXMoveAccStockBySkuResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWCXMethodEnum.MoveAccStockBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXMoveAccStockBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new KWCXMoveAccStockBySkuResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXMoveAccStockBySkuResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 根据箱码查询对应的库区库存信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KWCXGetAccStockBatchBySkuResponse Execute(KWCXGetAccStockBatchBySkuRequest request)
        {
            KWCXGetAccStockBatchBySkuResponse response = null;
            // Posts to the same GetAccStockBySku method as the per-SKU query, but parses the reply
            // into the batch response type, whose rows are GetAccStockBatchBySkuListInfo.
            HttpOperateResult result = this.WebClientPost(KWCXMethodEnum.GetAccStockBySku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCXGetAccStockBatchBySkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new KWCXGetAccStockBatchBySkuResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCXGetAccStockBatchBySkuResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
