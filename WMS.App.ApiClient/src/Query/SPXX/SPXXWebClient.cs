/*
 * Wraps the SKU info lookup in a single method, Excute, which posts the request's InnerBody to
 * SPXXMethodEnum.GetSkuInfoByScan and always returns a response object.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.Query.SPXX
{
    public class SPXXWebClient : BaseWebClient<SPXXWebClient>
    {
        public SPXXGetSkuInfoByScanResponse Excute(SPXXGetSkuInfoByScanRequest request)
        {
            SPXXGetSkuInfoByScanResponse response = null;
            HttpOperateResult result = this.WebClientPost(SPXXMethodEnum.GetSkuInfoByScan, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Parses the reply and keeps the raw text; a body that is the JSON literal
                    // null throws at the InnerBody assignment and ends in the catch.
                    response = JsonConvert.DeserializeObject<SPXXGetSkuInfoByScanResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new SPXXGetSkuInfoByScanResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Post failure. As in SPKWWebClient, the prefix ends in an ASCII period, and
                // result.Content follows it unchanged.
                response = new SPXXGetSkuInfoByScanResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误." + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
