/*
 * Fetches one parameter value. Execute posts the ParamRequest body to the GetParamValue endpoint
 * and parses a successful reply as a ParamResponse. On a transport error, or a reply that fails to
 * parse, it returns a fresh ParamResponse flagged as failure with code "-1" and the raw text in
 * InnerBody. Callers should check flag before reading paramValue, which stays null on failure.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.DangAn.CanShu
{
    public class ParamWebClient : BaseWebClient<ParamWebClient>
    {
        public ParamResponse Execute(ParamRequest request)
        {
            ParamResponse response = null;
            HttpOperateResult result = WebClientPost(ParamMethodEnum.GetParamValue, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ParamResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new ParamResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ParamResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
