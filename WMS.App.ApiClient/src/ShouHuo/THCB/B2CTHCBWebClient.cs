/*
 * Sends the three B2CTHCB calls and turns each HTTP result into a typed reply. Every Execute
 * overload follows the same path. It posts request.InnerBody through the inherited WebClientPost
 * under its own B2CTHCBMethodEnum member, deserializes the returned text with Json.NET on success,
 * and otherwise builds a failure reply. Replies keep the raw returned text in InnerBody whether
 * they succeed or fail. Failures that hopResult reports, and failures in deserialization, come
 * back as replies with flag RESPONSE_FLAG_FAILURE and code "-1" rather than as exceptions.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.THCB
{
    public class B2CTHCBWebClient : BaseWebClient<B2CTHCBWebClient>
    {
        public B2CTHCBGetShippingBillIdResponse Execute(B2CTHCBGetShippingBillIdRequest request)
        {
            B2CTHCBGetShippingBillIdResponse response = null;

            // The body is taken as is from request.InnerBody. Unlike the ZXZTSJ client, nothing
            // here serializes the request's own properties, so the caller must fill InnerBody
            // before calling.
            HttpOperateResult hopResult = WebClientPost(B2CTHCBMethodEnum.GetShippingBillId, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CTHCBGetShippingBillIdResponse>(hopResult.Content);

                    // If the reply text is the JSON literal null, DeserializeObject returns null
                    // and this assignment throws a NullReferenceException, which the catch below
                    // turns into the same deserialization-failure reply.
                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CTHCBGetShippingBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                // Transport failure: the message is a fixed prefix followed by hopResult.Content,
                // so the text from the HTTP layer appears in message as well as in InnerBody.
                response = new B2CTHCBGetShippingBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public B2CTHCBChkIsKDChaiBaoResponse Execute(B2CTHCBChkIsKDChaiBaoRequest request)
        {
            B2CTHCBChkIsKDChaiBaoResponse response = null;

            // Same flow as the first overload, posted under ChkIsKDChaiBao; a successful reply
            // carries only the inherited result fields.
            HttpOperateResult hopResult = WebClientPost(B2CTHCBMethodEnum.ChkIsKDChaiBao, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CTHCBChkIsKDChaiBaoResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CTHCBChkIsKDChaiBaoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new B2CTHCBChkIsKDChaiBaoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public B2CTHCBScanKdBillIdOnLineResponse Execute(B2CTHCBScanKdBillIdOnLineRequest request)
        {
            B2CTHCBScanKdBillIdOnLineResponse response = null;

            // Same flow again under ScanKdBillIdOnLine. The request's qty, memo and other fields
            // reach the server only if the caller has already written them into InnerBody.
            HttpOperateResult hopResult = WebClientPost(B2CTHCBMethodEnum.ScanKdBillIdOnLine, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CTHCBScanKdBillIdOnLineResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CTHCBScanKdBillIdOnLineResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new B2CTHCBScanKdBillIdOnLineResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }
    }
}
