/*
 * Posts each MPSH request to the server and turns the reply into a typed response. Every Execute
 * overload has the same shape. It sends request.InnerBody to WebClientPost with a MPSHMethodEnum
 * value fixed per request type, and on a successful HTTP result it deserializes the content with
 * Json.NET into the matching response class. Both failure paths, a failed post or content that
 * cannot become a response, build a fresh response with flag set to RESPONSE_FLAG_FAILURE and code
 * "-1", so these cases return an object instead of throwing. Every path keeps the raw content in
 * InnerBody. An exception thrown by WebClientPost itself is not caught here and reaches the
 * caller.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;
using VeldeRex.Commons.Util;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    /// <summary>
    /// WebClientPost and RESPONSE_FLAG_FAILURE come from BaseWebClient, which takes this class as
    /// its generic argument. The overload that runs is picked at compile time by the request type.
    /// </summary>
    public class MPSHWebClient : BaseWebClient<MPSHWebClient>
    {
        /// <summary>
        /// Fetches the bill id list. The HTTP outcome decides the branch first, and only content
        /// from a successful post is parsed.
        /// </summary>
        public MPSHGetNotPurBillIdListResponse Execute(MPSHGetNotPurBillIdListRequest request)
        {
            MPSHGetNotPurBillIdListResponse response = null;

            // Only request.InnerBody is handed to WebClientPost. The request's typed members reach
            // the server only through whatever InnerBody holds.
            HttpOperateResult result = WebClientPost(MPSHMethodEnum.GetNotPurBillIdList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    // DeserializeObject returns null for empty content or a literal null. The next
                    // line then throws NullReferenceException, which the catch below turns into a
                    // failure response.
                    response = JsonConvert.DeserializeObject<MPSHGetNotPurBillIdListResponse>(result.Content);
                    // Keeps the raw reply text on the response next to the parsed fields.
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any exception in the try discards the partial result and builds a fresh
                    // response: malformed JSON, a type mismatch, or the null case above. The
                    // message means that deserializing the returned result failed.
                    response = new MPSHGetNotPurBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // The post failed. The message means "remote request error" with the returned
                // content appended, so content "timeout" gives "远程请求错误。timeout".
                response = new MPSHGetNotPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // A well-formed reply that reports a server-side failure is returned as parsed. This
            // method never inspects flag or code, so the caller must.
            return response;
        }

        /// <summary>
        /// Posts under MPSHMethodEnum.DoSelectBillId. On either failure path Stockbillhead stays
        /// null, because the fresh response never sets it.
        /// </summary>
        public MPSHDoSelectBillIdResponse Execute(MPSHDoSelectBillIdRequest request)
        {
            MPSHDoSelectBillIdResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.DoSelectBillId, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHDoSelectBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under DoCreateNewStockBillId. In a failure response BillIdList is null and total
        /// is 0, so check flag before iterating the list.
        /// </summary>
        public MPSHDoCreateNewStockBillIdResponse Execute(MPSHDoCreateNewStockBillIdRequest request)
        {
            MPSHDoCreateNewStockBillIdResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.DoCreateNewStockBillId, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHDoCreateNewStockBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHDoCreateNewStockBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHDoCreateNewStockBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Requests a pallet code for an order under GetPalletCode. PalletCode is null on both
        /// failure paths.
        /// </summary>
        public MPSHGetPalletCodeResponse Execute(MPSHGetPalletCodeRequest request)
        {
            MPSHGetPalletCodeResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.GetPalletCode, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {               
                    response = JsonConvert.DeserializeObject<MPSHGetPalletCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHGetPalletCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHGetPalletCodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        
        /// <summary>
        /// Posts one SKU scan under DoScanBySkuBox. When a failure response is built here,
        /// CreateNewCase is false, CasePlan is 0 and both quantity totals are null.
        /// </summary>
        public MPSHDoScanBySkuBoxResponse Execute(MPSHDoScanBySkuBoxRequest request)
        {
            MPSHDoScanBySkuBoxResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.DoScanBySkuBox, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under FinishBillId. The response type has no fields beyond BaseResponse, so flag,
        /// code and message are the whole result.
        /// </summary>
        public MPSHFinishBillIdResponse Execute(MPSHFinishBillIdRequest request)
        {
            MPSHFinishBillIdResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.FinishBillId, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Fetches the difference list under ShowDiffList. On both failure paths stockin is null,
        /// not an empty list, and the three totals are null too.
        /// </summary>
        public MPSHShowDiffListResponse Execute(MPSHShowDiffListRequest request)
        {
            MPSHShowDiffListResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.ShowDiffList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under CheckTPSkuStatus. As with FinishBillId, only the BaseResponse fields carry
        /// the outcome.
        /// </summary>
        public MPSHCheckTPSkuStatusResponse Execute(MPSHCheckTPSkuStatusRequest request)
        {
            MPSHCheckTPSkuStatusResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.CheckTPSkuStatus, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHCheckTPSkuStatusResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHCheckTPSkuStatusResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHCheckTPSkuStatusResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under HandScanBySkuBox. Here response.flag is the int declared on
        /// MPSHHandScanBySkuBoxResponse, so the two failure assignments below write that int, not
        /// the base member.
        /// </summary>
        public MPSHHandScanBySkuBoxResponse Execute(MPSHHandScanBySkuBoxRequest request)
        {
            MPSHHandScanBySkuBoxResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.HandScanBySkuBox, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHHandScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHHandScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHHandScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }


        /// <summary>
        /// Posts a billId, tpId and caseCode under DeleteCaseCode. Success or failure is read only
        /// from the BaseResponse fields.
        /// </summary>
        public MPSHDeleteCaseCodeResponse Execute(MPSHDeleteCaseCodeRequest request)
        {
            MPSHDeleteCaseCodeResponse response = null;

            HttpOperateResult result = WebClientPost(MPSHMethodEnum.DeleteCaseCode, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<MPSHDeleteCaseCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new MPSHDeleteCaseCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new MPSHDeleteCaseCodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

    }
}
