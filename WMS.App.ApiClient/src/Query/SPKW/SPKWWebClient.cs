/*
 * Wraps the SKU location lookup in a single method, Excute. It posts the request's InnerBody to
 * SPKWMethodEnum.GetSkuProKWInfoByScan and returns an SPKWGetSkuInfoByScanResponse that is never
 * null.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.Query.SPKW
{
    /// <summary>
    /// 查询商品库位
    /// </summary>
    public class SPKWWebClient : BaseWebClient<SPKWWebClient>
    {
        public SPKWGetSkuInfoByScanResponse Excute(SPKWGetSkuInfoByScanRequest request)
        {
            SPKWGetSkuInfoByScanResponse response = null;
            HttpOperateResult result = this.WebClientPost(SPKWMethodEnum.GetSkuProKWInfoByScan, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A body that is the JSON literal null makes the InnerBody assignment throw,
                    // which lands in the catch and yields the failure response.
                    response = JsonConvert.DeserializeObject<SPKWGetSkuInfoByScanResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new SPKWGetSkuInfoByScanResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Post failure. The prefix here ends in an ASCII period rather than the full-width
                // one the KWCX, KWKC and SPKH clients use, so callers matching on the message text
                // must allow for both.
                response = new SPKWGetSkuInfoByScanResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误." + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
