/*
 * Posts a bill-number request under B2CFTDMethodEnum.DoScanBillId and returns a typed reply. A
 * successful post is parsed with Json.NET. A parse error, including a body that is the literal
 * null, and a failed post both yield a response carrying RESPONSE_FLAG_FAILURE and code "-1". The
 * raw server content is kept in InnerBody either way.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2CFTD
{
    public class B2CFTDWebClient : BaseWebClient<B2CFTDWebClient>
    {
        public B2CFTDDataEntity.B2CFTDDoScanBillIdResponse Execute(B2CFTDDataEntity.B2CFTDDoScanBillIdRequest request)
        {
            B2CFTDDataEntity.B2CFTDDoScanBillIdResponse response = null;
            HttpOperateResult result = WebClientPost(B2CFTDMethodEnum.DoScanBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CFTDDataEntity.B2CFTDDoScanBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CFTDDataEntity.B2CFTDDoScanBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CFTDDataEntity.B2CFTDDoScanBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Appending result.Content puts the server's error text into the message the
                // caller sees.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
