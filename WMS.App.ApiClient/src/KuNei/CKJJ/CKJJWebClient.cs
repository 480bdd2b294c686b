/*
 * Sends each CKJJ request to its server operation and turns the reply into a typed response. Every
 * Execute overload follows the same path. WebClientPost is called with one CKJJMethodEnum value
 * and the request's InnerBody, and a successful HTTP result is parsed from JSON into the matching
 * response type. Any transport or parse failure is replaced by a new response with the failure
 * flag, code -1 and a fixed message. The raw reply text is stored in InnerBody on every path.
 * Overloads are picked at compile time by request type, for example CKJJCompleteOperationRequest
 * reaches CompleteOperation.
 */
using System;
using WMS.APP.Core;
using Velderex.ComService;
using Newtonsoft.Json;
namespace WMS.App.ApiClient.KuNei.CKJJ
{
    /// <summary>越库集集 客户端调用</summary>
    public class CKJJWebClient : BaseWebClient<CKJJWebClient>
    {
        /// <summary>获取作业单</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验
        /// </param>
        /// <returns>作业单获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        /// - [10001,错误信息]
        /// - [10002,错误信息]
        /// - [10005,错误信息]
        /// - [10006,错误信息]
        /// </exception> 
        public CKJJBillListResponse Execute(CKJJBillListRequest request)
        {
            // Starts null, but every branch below assigns it. The value returned at the end is
            // therefore never null unless WebClientPost itself throws.
            CKJJBillListResponse response = null;
            // Only InnerBody is sent. CKID, HZID, userId and billType are not read here, so they
            // reach the server only as far as InnerBody already holds them.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.GetBillList, request.InnerBody);

            // A failed post skips parsing entirely, and result.Content is then treated as error
            // text rather than as JSON.
            if (result.IsSuccess)
            {
                try
                {
                    // flag, code and message come from the server's JSON and are not checked here.
                    // A business rejection therefore returns through this branch looking like any
                    // parsed reply, and the caller must read flag itself.
                    response = JsonConvert.DeserializeObject<CKJJBillListResponse>(result.Content);
                    // If the body is the JSON literal null, DeserializeObject returns null and
                    // this line throws NullReferenceException. The catch below turns that into the
                    // same failure response as malformed JSON.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Reached for malformed JSON, for a value that cannot convert (such as text in
                    // caseNum), or for the null case above. billList stays null in the replacement
                    // object.
                    response = new CKJJBillListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    // -1 is the client's own marker for a call that produced no usable server
                    // reply, distinct from server codes such as 10001.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJBillListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The HTTP content is appended directly to the fixed prefix, so a body of Bad
                // Gateway yields the prefix followed by Bad Gateway with no separator.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }


        /// <summary>创建集集单</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验
        /// </param>
        /// <returns>作业单获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        /// - [10001,错误信息]
        /// - [10002,错误信息]
        /// - [10005,错误信息]
        /// - [10006,错误信息]
        /// </exception> 
        public CKJJAddBillResponse Execute(CKJJAddBillRequest request)
        {
            CKJJAddBillResponse response = null;
            // Same flow as the bill list call, posted to DoAddBill. On success billId holds the
            // server's new bill ID, and on either failure branch it stays null.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.DoAddBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJAddBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJAddBillResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJAddBillResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }



        /// <summary>扫描作业</summary>
        /// <param name="request">请求参数</param>
        /// <returns></returns>
        public CKJJDoScanOperationResponse Execute(CKJJDoScanOperationRequest request)
        {
            CKJJDoScanOperationResponse response = null;
            // Posted to DoScanOperation. Beyond the base fields the response carries only billId,
            // which stays null on both failure branches.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.DoScanOperation, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJDoScanOperationResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJDoScanOperationResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJDoScanOperationResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>扫描箱号 </summary>
        /// <param name="request">请求参数</param>
        /// <returns>扫描箱号响应</returns>
        public CKJJDoScanCaseCodeResponse Execute(CKJJDoScanCaseCodeRequest request)
        {
            CKJJDoScanCaseCodeResponse response = null;
            // Posted to DoScanCaseCode. A successful parse fills the counts, weight and volume as
            // strings, so a JSON weight of 3.5 becomes the text 3.5.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.DoScanCaseCode, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJDoScanCaseCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJDoScanCaseCodeResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJDoScanCaseCodeResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>扫描箱号(新仓库分播：用于集集重量) </summary>
        /// <param name="request">请求参数</param>
        /// <returns>扫描箱号响应</returns>
        public CKJJDoScanCaseCodeXCKResponse Execute(CKJJDoScanCaseCodeXCKRequest request)
        {
            CKJJDoScanCaseCodeXCKResponse response = null;
            // Posted to DoScanCaseCodeXCK rather than DoScanCaseCode. The request shape matches
            // CKJJDoScanCaseCodeRequest, so only the request class chosen decides which endpoint
            // is hit and whether the customer totals such as jjBillTotal come back.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.DoScanCaseCodeXCK, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJDoScanCaseCodeXCKResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJDoScanCaseCodeXCKResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJDoScanCaseCodeXCKResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>结束操作</summary>
        /// <param name="request">请求参数</param>
        /// <returns>结束操作响应</returns>
        public CKJJCompleteOperationResponse Execute(CKJJCompleteOperationRequest request)
        {
            CKJJCompleteOperationResponse response = null;
            // Posted to CompleteOperation. CKJJCompleteOperationResponse declares no members, so
            // after this call success can be judged only from flag, code and message.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.CompleteOperation, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJCompleteOperationResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJCompleteOperationResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJCompleteOperationResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>获取操作明细</summary>
        /// <param name="request">请求参数</param>
        /// <returns></returns>
        public CKJJGetDetailOperationResponse Execute(CKJJGetDetailOperationRequest request)
        {
            CKJJGetDetailOperationResponse response = null;
            // Posted to GetDetailOperation. When the reply omits list, response.list is null
            // rather than empty, on the success branch as well as the failure ones.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.GetDetailOperation, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJGetDetailOperationResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJGetDetailOperationResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJGetDetailOperationResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>获取最后几次的箱号记录</summary>
        /// <param name="request">请求参数</param>
        /// <returns>最后几次的箱号记录响应</returns>
        public CKJJGetLastDetailResponse Execute(CKJJGetLastDetailRequest request)
        {
            CKJJGetLastDetailResponse response = null;
            // Posted to GetLastDetail. caseQtyTotal is Int32, so a null or non-numeric total in an
            // otherwise good reply sends control to the catch below, and the rows are lost too.
            HttpOperateResult result = WebClientPost(CKJJMethodEnum.GetLastDetail, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKJJGetLastDetailResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new CKJJGetLastDetailResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJGetLastDetailResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
