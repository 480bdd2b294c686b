/*
 * Fetches the SKU lines of one bill. Execute posts a DDCXGetSkuRequest, holding warehouse, owner,
 * operator and billId, to the GetSku endpoint. It parses the JSON reply into a DDCXGetSkuResponse
 * with the bill status, the check fields and a list of sku, qty and kw rows. Transport errors and
 * unparsable replies return a failure-flagged response with code "-1" and a null list; the method
 * itself never returns null.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;
using WMS.App.ApiClient.DangAn;

namespace WMS.App.ApiClient.Query.DDCX
{
    public class DDCXWebClient : BaseWebClient<DDCXWebClient>
    {
        public DDCXGetSkuResponse Execute(DDCXGetSkuRequest request)
        {
            DDCXGetSkuResponse response = null;
            HttpOperateResult result = WebClientPost(DDCXMethodEnum.GetSku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DDCXGetSkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new DDCXGetSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new DDCXGetSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
