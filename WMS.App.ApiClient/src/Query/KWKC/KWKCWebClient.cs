/*
 * Wraps the ckkw stock query and move calls in two pairs, Execute and Execute2, which differ only
 * in the KWKCMethodEnum entry they post to. Each method posts the request's InnerBody through the
 * inherited WebClientPost and converts the HttpOperateResult into a typed response that is never
 * null. Parseable JSON supplies the server's status fields. A parse error or a failed post gives
 * flag RESPONSE_FLAG_FAILURE with code "-1". The raw reply text is copied to InnerBody on every
 * path.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.Query.KWKC
{
    public class KWKCWebClient : BaseWebClient<KWKCWebClient>
    {
        /// <summary>
        /// Query through GetAccStockByCKKW. Execute2 takes the same request type, so the method
        /// called is the only thing that picks the server endpoint.
        /// </summary>
        public KWKCGetAccStockByCKKWResponse Execute(KWKCGetAccStockByCKKWRequest request)
        {
            KWKCGetAccStockByCKKWResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWKCMethodEnum.GetAccStockByCKKW, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Parses the reply and keeps the raw text. If the body is the JSON literal
                    // null, DeserializeObject returns null, the next assignment throws, and the
                    // catch turns that into a failure response.
                    response = JsonConvert.DeserializeObject<KWKCGetAccStockByCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    // Failure object whose message means "deserialization of the returned result
                    // failed"; the unparsed text stays in InnerBody.
                    response = new KWKCGetAccStockByCKKWResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Post failure: the message is "remote request error." followed by result.Content,
                // so a Content of 503 gives that prefix then 503.
                response = new KWKCGetAccStockByCKKWResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Same flow as Execute, but posts to GetAccStockByCKKW2 and parses the reply into the same
        /// response type.
        /// </summary>
        public KWKCGetAccStockByCKKWResponse Execute2(KWKCGetAccStockByCKKWRequest request)
        {
            KWKCGetAccStockByCKKWResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWKCMethodEnum.GetAccStockByCKKW2, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWKCGetAccStockByCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new KWKCGetAccStockByCKKWResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWKCGetAccStockByCKKWResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Move through MoveAccStockByCkkw. The reply carries only status fields, so callers judge
        /// the move by flag and code.
        /// </summary>
        public KWKCMoveAccStockByCKKWResponse Execute(KWKCMoveAccStockByCKKWRequest request)
        {
            KWKCMoveAccStockByCKKWResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWKCMethodEnum.MoveAccStockByCkkw, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWKCMoveAccStockByCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new KWKCMoveAccStockByCKKWResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWKCMoveAccStockByCKKWResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Move through MoveAccStockByCkkw2; otherwise identical to the Execute move overload.
        /// </summary>
        public KWKCMoveAccStockByCKKWResponse Execute2(KWKCMoveAccStockByCKKWRequest request)
        {
            KWKCMoveAccStockByCKKWResponse response = null;
            HttpOperateResult result = this.WebClientPost(KWKCMethodEnum.MoveAccStockByCkkw2, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWKCMoveAccStockByCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new KWKCMoveAccStockByCKKWResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWKCMoveAccStockByCKKWResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
