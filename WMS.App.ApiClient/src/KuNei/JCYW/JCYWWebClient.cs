/*
 * Sends a JCYWGetDataRequest's InnerBody to the JCYWGetDatabyCode endpoint and turns the reply
 * into a JCYWGetDataResponse. A successful HTTP result is parsed as JSON. A parse exception or an
 * unsuccessful request instead produces a fresh response with the failure flag and code "-1", so
 * Execute never returns null. The raw reply text is kept in InnerBody on every path.
 */
using Newtonsoft.Json;
using System;

namespace WMS.App.ApiClient.KuNei.JCYW
{
    public class JCYWWebClient : BaseWebClient<JCYWWebClient>
    {

        public JCYWGetDataResponse Execute(JCYWGetDataRequest request)
        {
            JCYWGetDataResponse response = null;
            var httpResult = WebClientPost(JCYWMethodEnum.JCYWGetDatabyCode, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<JCYWGetDataResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new JCYWGetDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new JCYWGetDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }
    }
}
