/*
 * Sends each step of the distribution flow to the server and turns every outcome into a typed
 * response object. Each Execute overload posts the request's InnerBody under its own
 * B2CFJYHMethodEnum value through the inherited WebClientPost. On success it parses the body with
 * Json.NET into the matching response type. A post that does not succeed, or a body that cannot be
 * parsed, is not thrown to the caller; it becomes a response carrying RESPONSE_FLAG_FAILURE and
 * code "-1". On every path the response's InnerBody holds the raw server content.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2CFJYH
{
    public class B2CFJYHWebClient : BaseWebClient<B2CFJYHWebClient>
    {
        /// <summary>
        /// The overloads differ only in request type, so the compiler's choice of overload also
        /// fixes which endpoint is called and which response type comes back.
        /// </summary>
        public B2CFJYHDataEntity.B2CFJYHDoScanBillIdResponse Execute(B2CFJYHDataEntity.B2CFJYHDoScanBillIdRequest request)
        {
            B2CFJYHDataEntity.B2CFJYHDoScanBillIdResponse response = null;
            // Only the request's InnerBody is handed to WebClientPost; the typed properties of the
            // request are not read in this class.
            HttpOperateResult result = WebClientPost(B2CFJYHMethodEnum.DoScanBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // If the body is the JSON literal null, DeserializeObject returns null and the
                    // next line throws, which lands in the catch below like any other parse error.
                    response = JsonConvert.DeserializeObject<B2CFJYHDataEntity.B2CFJYHDoScanBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Both failure branches set code "-1", so only the message text tells a parse
                    // failure apart from a failed request.
                    response = new B2CFJYHDataEntity.B2CFJYHDoScanBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CFJYHDataEntity.B2CFJYHDoScanBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Appending result.Content puts the server's error text into the message as well
                // as into InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        public B2CFJYHDataEntity.B2CFJYHDoScanSkuResponse Execute(B2CFJYHDataEntity.B2CFJYHDoScanSkuRequest request)
        {
            B2CFJYHDataEntity.B2CFJYHDoScanSkuResponse response = null;
            HttpOperateResult result = WebClientPost(B2CFJYHMethodEnum.DoScanSku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Type mismatches count as parse failures: non-numeric text for an int field
                    // such as qtyPlan throws here and becomes the failure response.
                    response = JsonConvert.DeserializeObject<B2CFJYHDataEntity.B2CFJYHDoScanSkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CFJYHDataEntity.B2CFJYHDoScanSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CFJYHDataEntity.B2CFJYHDoScanSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        public B2CFJYHDataEntity.B2CFJYHDiffResponse Execute(B2CFJYHDataEntity.B2CFJYHDiffRequest request)
        {
            B2CFJYHDataEntity.B2CFJYHDiffResponse response = null;
            // The diff request maps to GetDiffListInfo, a name unlike its request class, so this
            // line alone defines that pairing.
            HttpOperateResult result = WebClientPost(B2CFJYHMethodEnum.GetDiffListInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A body without diffList leaves that list null after parsing, so callers
                    // should check it before iterating.
                    response = JsonConvert.DeserializeObject<B2CFJYHDataEntity.B2CFJYHDiffResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CFJYHDataEntity.B2CFJYHDiffResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CFJYHDataEntity.B2CFJYHDiffResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        public B2CFJYHDataEntity.B2CFJYHFinishBillResponse Execute(B2CFJYHDataEntity.B2CFJYHFinishBillRequest request)
        {
            B2CFJYHDataEntity.B2CFJYHFinishBillResponse response = null;
            // The finish response declares no members, so the caller judges success from flag,
            // code and message alone.
            HttpOperateResult result = WebClientPost(B2CFJYHMethodEnum.FinishBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CFJYHDataEntity.B2CFJYHFinishBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new B2CFJYHDataEntity.B2CFJYHFinishBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CFJYHDataEntity.B2CFJYHFinishBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
