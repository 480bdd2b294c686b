/*
 * Two SKU lookups share one pattern. Each Execute overload posts its request's InnerBody to its
 * own SKUMethodEnum endpoint and parses a successful reply with Newtonsoft JSON. When the
 * transport fails or parsing throws, it builds a failure response with code "-1". The overload is
 * chosen by the request's compile-time type: a SKUCheckRequest goes to SKUCheck and a
 * SKUCheckVerifyRequest goes to SKUVerify.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.DangAn.SKU
{
    public class SKUWebClient : BaseWebClient<SKUWebClient>
    {
        /// <summary>
        /// Resolves scanned barcode text (inputSku) in warehouse ckid; on success the reply's sku
        /// and info carry the match, and on failure both stay null.
        /// </summary>
        public SKUCheckResponse Execute(SKUCheckRequest request)
        {
            SKUCheckResponse response = null;
            HttpOperateResult result = WebClientPost(SKUMethodEnum.SKUCheck, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SKUCheckResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SKUCheckResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SKUCheckResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Sends inputValue and inputType to SKUVerify; the reply type has matching inputValue and
        /// inputType fields plus product, colour and size codes and names, with Qty held as a
        /// string.
        /// </summary>
        public SKUCheckVerifyResponse Execute(SKUCheckVerifyRequest request)
        {
            SKUCheckVerifyResponse response = null;
            HttpOperateResult result = WebClientPost(SKUMethodEnum.SKUVerify, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SKUCheckVerifyResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Even when parsing fails, the raw reply is kept in InnerBody so the unparsed
                    // text can be inspected.
                    response = new SKUCheckVerifyResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SKUCheckVerifyResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
