/*
 * Runs the 直接退货 calls through WebClientPost with B2BDJTHMethodEnum values, with one Execute
 * overload per request type, and parses each JSON reply with Json.NET into the matching response.
 * On success the server's own flag, code and message are kept and the raw text is stored in
 * InnerBody. A failed post or a parse error instead gives a new response marked
 * RESPONSE_FLAG_FAILURE with code "-1", still with the text in InnerBody.
 */
using System;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.DJTH
{
    public class B2BDJTHWebClient : BaseWebClient<B2BDJTHWebClient>
    {
        /// <summary>
        /// 直接退货-上架库位
        /// </summary>
        public B2BDJTHGetBatchOutBillIdListResponse Execute(B2BDJTHGetBatchOutBillIdListRequest request)
        {
            // This is assigned on both branches, so a completed call never returns null.
            B2BDJTHGetBatchOutBillIdListResponse response = null;
            // Posts under GetBatchOutBillIdList; only request.InnerBody goes out.
            var result = WebClientPost(B2BDJTHMethodEnum.GetBatchOutBillIdList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Key names bind without regard to case by default. A Content of the literal
                    // null yields null and makes the next line throw into the catch.
                    response = JsonConvert.DeserializeObject<B2BDJTHGetBatchOutBillIdListResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    // A new object is built here, so every field specific to this reply is null.
                    response = new B2BDJTHGetBatchOutBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new B2BDJTHGetBatchOutBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // A Content of "refused" becomes the message 远程请求错误。refused.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content;
            }
            return response;
        }

        /// <summary>
        /// 直接退货-箱扫描
        /// </summary>
        public B2BDJTHDoScanBySkuBoxResponse Execute(B2BDJTHDoScanBySkuBoxRequest request)
        {
            B2BDJTHDoScanBySkuBoxResponse response = null;
            // There is one post per box scan, and nothing is accumulated across calls in this
            // class.
            var result = WebClientPost(B2BDJTHMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2BDJTHDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    // Only the message tells this parse failure from a failed post, since both use
                    // code "-1".
                    response = new B2BDJTHDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                response = new B2BDJTHDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            return response;
        }

        /// <summary>
        /// 直接退货-完成上架
        /// </summary>
        public B2BDJTHFinishBillIdResponse Execute(B2BDJTHFinishBillIdRequest request)
        {
            B2BDJTHFinishBillIdResponse response = null;
            // Completes the bill under FinishBillId; read success from the response flag.
            var result = WebClientPost(B2BDJTHMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // An empty JSON object still parses and returns defaults through the success
                    // branch.
                    response = JsonConvert.DeserializeObject<B2BDJTHFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new B2BDJTHFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                response = new B2BDJTHFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                // A failed finish post leaves nothing parsed, so the caller sees only flag, code,
                // message and InnerBody.
                response.InnerBody =  result.Content ;
            }
            return response;
        }

        /// <summary>
        /// 直接退货-差异表接口
        /// </summary>
        public B2BDJTHShowDiffListResponse Execute(B2BDJTHShowDiffListRequest request)
        {
            B2BDJTHShowDiffListResponse response = null;
            // Fetches the difference report; on either failure branch difflist and the three
            // totals stay null.
            var result = WebClientPost(B2BDJTHMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2BDJTHShowDiffListResponse>(result.Content);
                    // The raw reply is stored in both the parsed and the failed cases, so
                    // InnerBody mirrors Content.
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new B2BDJTHShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                response = new B2BDJTHShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            // Callers should test flag before reading difflist, because a parsed reply can also
            // lack it.
            return response;
        }
    }
}
