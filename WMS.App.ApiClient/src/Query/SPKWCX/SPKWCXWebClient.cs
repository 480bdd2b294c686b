/*
 * Looks up where a SKU or case code is stored. Execute posts the SPKWCXGetSkuRequest body to the
 * GetSkuKw endpoint and parses the JSON reply into SPKWCXGetSkuResponse. Its list holds warehouse,
 * owner, sku, location and case-code rows. Transport errors and unparsable replies return a
 * response flagged as failure with code "-1", the raw text in InnerBody and a null list.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.Query.SPKWCX
{
    public class SPKWCXWebClient : BaseWebClient<SPKWCXWebClient>
    {
        public SPKWCXGetSkuResponse Execute(SPKWCXGetSkuRequest request)
        {
            SPKWCXGetSkuResponse response = null;
            HttpOperateResult result = WebClientPost(SPKWCXMethodEnum.GetSkuKw, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SPKWCXGetSkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SPKWCXGetSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SPKWCXGetSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
