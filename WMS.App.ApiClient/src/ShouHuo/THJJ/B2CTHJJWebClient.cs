/*
 * Posts the B2CTHJJ express-bill scan and maps the HTTP result to a
 * B2CTHJJDoScanByKDBillIdResponse, returning failures as replies with flag RESPONSE_FLAG_FAILURE
 * and code -1 instead of throwing.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.THJJ
{
    public class B2CTHJJWebClient : BaseWebClient<B2CTHJJWebClient>
    {
        public B2CTHJJDoScanByKDBillIdResponse Execute(B2CTHJJDoScanByKDBillIdRequest request)
        {
            B2CTHJJDoScanByKDBillIdResponse response = null;

            // request.InnerBody is sent unchanged, so the caller serializes the request before
            // calling; setting kdBillId alone changes nothing on the wire.
            HttpOperateResult hopResult = WebClientPost(B2CTHJJMethodEnum.DoScanByKDBillId, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CTHJJDoScanByKDBillIdResponse>(hopResult.Content);

                    // The raw reply text is kept alongside the parsed fields, in both the success
                    // and the failure paths.
                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CTHJJDoScanByKDBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new B2CTHJJDoScanByKDBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

    }
}
