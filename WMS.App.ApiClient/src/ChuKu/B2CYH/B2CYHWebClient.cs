/*
 * Sends each step of the express-bill check flow to the server and maps the reply onto its typed
 * response. Every Execute overload posts the request's InnerBody under one B2CYHMethodEnum value
 * through the inherited WebClientPost. When the post succeeds, it parses the body with Json.NET.
 * Failed posts and unparseable bodies are returned, not thrown, as responses carrying
 * RESPONSE_FLAG_FAILURE and code "-1". On every path InnerBody keeps the raw server text.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2CYH
{
    public class B2CYHWebClient : BaseWebClient<B2CYHWebClient>
    {
        /// <summary>
        /// The four overloads are chosen by request type at compile time, and each choice fixes its
        /// endpoint and response type together.
        /// </summary>
        public B2CYHDataEntity.B2CYHDoScanWMSBillIdResponse Execute(B2CYHDataEntity.B2CYHDoScanWMSBillIdRequest request)
        {
            B2CYHDataEntity.B2CYHDoScanWMSBillIdResponse response = null;
            // Only the request's InnerBody is posted; the request's typed properties are not read
            // in this class.
            HttpOperateResult result = WebClientPost(B2CYHMethodEnum.DoScanWMSBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A body that is the JSON literal null yields a null response, so the
                    // following assignment throws and falls into the catch below.
                    response = JsonConvert.DeserializeObject<B2CYHDataEntity.B2CYHDoScanWMSBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Parse failures and failed requests share code "-1"; only the message
                    // differs.
                    response = new B2CYHDataEntity.B2CYHDoScanWMSBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CYHDataEntity.B2CYHDoScanWMSBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        public B2CYHDataEntity.B2CYHDoScanBillIdResponse Execute(B2CYHDataEntity.B2CYHDoScanBillIdRequest request)
        {
            B2CYHDataEntity.B2CYHDoScanBillIdResponse response = null;
            HttpOperateResult result = WebClientPost(B2CYHMethodEnum.DoScanBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // The bill-scan reply carries difflist and ProWeight; a list missing from the
                    // body stays null after parsing.
                    response = JsonConvert.DeserializeObject<B2CYHDataEntity.B2CYHDoScanBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CYHDataEntity.B2CYHDoScanBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CYHDataEntity.B2CYHDoScanBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        public B2CYHDataEntity.B2CYHDoScanSkuResponse Execute(B2CYHDataEntity.B2CYHDoScanSkuRequest request)
        {
            B2CYHDataEntity.B2CYHDoScanSkuResponse response = null;
            HttpOperateResult result = WebClientPost(B2CYHMethodEnum.DoScanSku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CYHDataEntity.B2CYHDoScanSkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CYHDataEntity.B2CYHDoScanSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CYHDataEntity.B2CYHDoScanSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        public B2CYHDataEntity.B2CYHDoFinishBillIdResponse Execute(B2CYHDataEntity.B2CYHDoFinishBillIdRequest request)
        {
            B2CYHDataEntity.B2CYHDoFinishBillIdResponse response = null;
            // The finish request maps to DoFinish, a name unlike its class, so this line alone
            // sets that pairing.
            HttpOperateResult result = WebClientPost(B2CYHMethodEnum.DoFinish, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // The finish response has no fields of its own, so even a successful parse
                    // leaves only flag, code and message to check.
                    response = JsonConvert.DeserializeObject<B2CYHDataEntity.B2CYHDoFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CYHDataEntity.B2CYHDoFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CYHDataEntity.B2CYHDoFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
