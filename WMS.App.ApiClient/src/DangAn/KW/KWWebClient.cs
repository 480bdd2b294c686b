/*
 * Checks a location with the server. Execute posts the KWCheckRequest body, holding warehouse
 * ckId, location and isNeedDownload, to the KWCheck endpoint and parses the JSON reply into a
 * KWCheckResponse. A failed HTTP result or an unparsable reply produces a response flagged as
 * failure with code "-1". Callers therefore always get a non-null object, whose LocName, LocSku
 * and SyncTimestamp stay at their defaults on failure.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.DangAn.KW
{
    public class KWWebClient : BaseWebClient<KWWebClient>
    {
        public KWCheckResponse Execute(KWCheckRequest request)
        {
            KWCheckResponse response = null;
            HttpOperateResult result = WebClientPost(KWMethodEnum.KWCheck, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KWCheckResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new KWCheckResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KWCheckResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
