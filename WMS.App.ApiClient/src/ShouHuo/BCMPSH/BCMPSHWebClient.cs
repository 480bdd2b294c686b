/*
 * Wraps the receiving calls for pallet-coded inbound bills as ten Execute overloads, one per
 * request type, so the argument's type picks the endpoint. Each overload posts the request's
 * InnerBody to a BCMPSHMethodEnum entry through the inherited WebClientPost and converts the
 * HttpOperateResult into a typed response that is never null. A readable JSON reply supplies the
 * server's own flag, code and message. A body that fails to parse, or a failed post, gives flag
 * RESPONSE_FLAG_FAILURE with code "-1". Every path copies the raw reply text into InnerBody. No
 * overload keeps state between calls or checks what was called before, so any ordering of these
 * steps is up to callers and the server.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.ShouHuo.BCMPSH
{
    public class BCMPSHWebClient : BaseWebClient<BCMPSHWebClient>
    {
        /// <summary>
        /// 获取码托未签收入库单号列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHGetWavPurBillIdListResponse Execute(BCMPSHGetWavPurBillIdListRequest request)
        {
            // Starts as null, but each branch below assigns either a parsed or a new object, so
            // callers never receive null from this overload.
            BCMPSHGetWavPurBillIdListResponse response = null;
            // Posts to GetNotPurBillIdList. IsSuccess decides whether Content is parsed as JSON or
            // reported as the error text.
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.GetNotPurBillIdList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A readable reply supplies the server's flag, code and message. A body that
                    // is the JSON literal null makes this call return null, so the next line
                    // throws and control moves to the catch.
                    response = JsonConvert.DeserializeObject<BCMPSHGetWavPurBillIdListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    // Parse failure: the message means "deserialization of the returned result
                    // failed", and the unparsed text stays in InnerBody for inspection.
                    response = new BCMPSHGetWavPurBillIdListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                // Post failure: the message is "remote request error." followed by result.Content.
                // A Content of timeout gives the prefix then timeout, and a null Content gives the
                // prefix alone.
                response = new BCMPSHGetWavPurBillIdListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 选择签收单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHDoSelectWavBillIdResponse Execute(BCMPSHDoSelectWavBillIdRequest request)
        {
            // Selects an existing bill through DoSelectBillId, following the same parse-or-fail
            // path as the list call.
            BCMPSHDoSelectWavBillIdResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.DoSelectBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Only the deserialization and the InnerBody copy are guarded. An exception
                    // thrown by WebClientPost itself is outside this try and reaches the caller.
                    response = JsonConvert.DeserializeObject<BCMPSHDoSelectWavBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHDoSelectWavBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // The response built here has only flag, code, message and InnerBody set by this
                // method.
                response = new BCMPSHDoSelectWavBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 创建新的签收单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHDoCreateNewStockBillIdResponse Execute(BCMPSHDoCreateNewStockBillIdRequest request)
        {
            // Creates a new receiving bill through DoCreateNewStockBillId. Check flag before
            // reading anything else, because both failure paths return a new object that this
            // method fills only with status and raw text.
            BCMPSHDoCreateNewStockBillIdResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.DoCreateNewStockBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCMPSHDoCreateNewStockBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHDoCreateNewStockBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BCMPSHDoCreateNewStockBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 获取码托号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHGetPalletCodeResponse Execute(BCMPSHGetPalletCodeRequest request)
        {
            // Fetches a pallet code through GetPalletCode. Reaching the success branch means only
            // that the post went through and the JSON parsed; the server's own verdict is in flag
            // and code.
            BCMPSHGetPalletCodeResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.GetPalletCode, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCMPSHGetPalletCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHGetPalletCodeResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Both failure paths set code to the text "-1", so a caller comparing codes must
                // compare against that string.
                response = new BCMPSHGetPalletCodeResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 扫描大箱号入库
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHDoScanBySkuBoxResponse Execute(BCMPSHDoScanBySkuBoxRequest request)
        {
            // Inbound by scanned box through DoScanBySkuBox. Manual entry goes through the
            // HandScanBySkuBox overload instead, which has its own request type and endpoint but
            // handles the reply the same way.
            BCMPSHDoScanBySkuBoxResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCMPSHDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHDoScanBySkuBoxResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // The error text from WebClientPost is appended as is, so an empty Content leaves
                // the message as just the prefix.
                response = new BCMPSHDoScanBySkuBoxResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 完成签收
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHFinishBillIdResponse Execute(BCMPSHFinishBillIdRequest request)
        {
            // Completes receiving through FinishBillId. A code of "-1" may come from this client
            // or from the server, and only the message separates the client's parse-failure and
            // post-failure cases.
            BCMPSHFinishBillIdResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCMPSHFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHFinishBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // This fallback matches the parse-failure object except for message, which here
                // carries the post error text.
                response = new BCMPSHFinishBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 查看差异信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHShowDiffListResponse Execute(BCMPSHShowDiffListRequest request)
        {
            // Shows receiving differences through ShowDiffList; the shape of the difference data
            // is set by BCMPSHShowDiffListResponse, which Json.NET fills from the reply.
            BCMPSHShowDiffListResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // If the reply's JSON doesn't fit the property types of
                    // BCMPSHShowDiffListResponse, Json.NET throws and the catch returns the
                    // parse-failure response with the raw text.
                    response = JsonConvert.DeserializeObject<BCMPSHShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHShowDiffListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BCMPSHShowDiffListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 校验原箱是否存在
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHCheckTPSkuStatusResponse Execute(BCMPSHCheckTPSkuStatusRequest request)
        {
            // Checks whether the original box exists through CheckTPSkuStatus. A reply that is not
            // valid JSON is caught here and comes back as flag RESPONSE_FLAG_FAILURE rather than
            // as a thrown exception.
            BCMPSHCheckTPSkuStatusResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.CheckTPSkuStatus, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Same guard as the other overloads: only the parse and the InnerBody copy sit
                    // inside the try.
                    response = JsonConvert.DeserializeObject<BCMPSHCheckTPSkuStatusResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHCheckTPSkuStatusResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BCMPSHCheckTPSkuStatusResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 手录入大箱号入库
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHHandScanBySkuBoxResponse Execute(BCMPSHHandScanBySkuBoxRequest request)
        {
            // Inbound by manually entered box number through HandScanBySkuBox; same flow as the
            // scanned variant.
            BCMPSHHandScanBySkuBoxResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.HandScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A body that is the JSON literal null still ends in the catch, because the
                    // InnerBody assignment fails on the null result.
                    response = JsonConvert.DeserializeObject<BCMPSHHandScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHHandScanBySkuBoxResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BCMPSHHandScanBySkuBoxResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 删除大箱号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCMPSHDeleteCaseCodeResponse Execute(BCMPSHDeleteCaseCodeRequest request)
        {
            // Deletes a box number through DeleteCaseCode. Whether the deletion happened is known
            // only from the parsed flag and code.
            BCMPSHDeleteCaseCodeResponse response = null;
            HttpOperateResult result = this.WebClientPost(BCMPSHMethodEnum.DeleteCaseCode, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCMPSHDeleteCaseCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new BCMPSHDeleteCaseCodeResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Failure text: for example, a Content of 404 yields "remote request error."
                // followed by 404.
                response = new BCMPSHDeleteCaseCodeResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
