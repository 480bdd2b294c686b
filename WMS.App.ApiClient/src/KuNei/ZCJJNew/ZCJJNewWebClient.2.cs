/*
 * Sends ZCJJNew requests to the server and returns typed responses, with one Execute overload per
 * operation: bill list, JJ bill list, add JJ bill, scan case code, finish, finish plan and scan
 * detail. Each overload posts the request's InnerBody with a ZCJJNewMethodEnum value and parses a
 * successful body with JsonConvert. On a failed post or a parse error it builds a fresh response
 * with the failure flag, code -1 and a fixed message, keeping the raw body in InnerBody either
 * way. The generic Execute<TResponse> lets a caller holding only a BaseRequest reach the same
 * overloads by run-time type.
 */
using System;
using WMS.APP.Core;
using Velderex.ComService;
using Newtonsoft.Json;
namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    /// <summary>越库集集 客户端调用</summary>
    public class ZCJJNewWebClient : BaseWebClient<ZCJJNewWebClient>
    {
        /// <summary>越库集集获取作业单</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验
        /// </param>
        /// <returns>作业单获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        /// - [50001  ,错误信息]
        /// - [40001  ,错误信息]
        /// - [40002   ,错误信息]
        /// </exception>
        public ZCJJNewBillListResponse Execute(ZCJJNewBillListRequest request)
        {
            // Assigned on every branch below, so the method returns a non-null response unless
            // WebClientPost throws.
            ZCJJNewBillListResponse response = null;
            // Posts to GetBillList. The request's typed fields are not read here; only InnerBody
            // is sent.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.GetBillList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    // The server's flag and code are taken as sent and not inspected. Codes such
                    // as 50001 therefore reach the caller as a parsed response, not as an
                    // exception.
                    response = JsonConvert.DeserializeObject<ZCJJNewBillListResponse>(result.Content);
                    // A body of the JSON literal null makes this line throw, and the catch
                    // converts that into the -1 failure.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZCJJNewBillListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewBillListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                // The fixed message plus the HTTP content tells the caller that the post itself
                // failed, as opposed to the parse-failure message above.
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // Returned whether or not flag reports success, so callers tell outcomes apart through
            // flag, code and message.
            return response;
        }

        /// <summary>越库集集获取集集单</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验
        /// </param>
        /// <returns>作业单锁定获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        /// - [10001,错误信息]
        /// - [10002,错误信息]
        /// - [10005,错误信息]
        /// - [10006,错误信息]
        /// </exception>
        public ZCJJNewJJBillListResponse Execute(ZCJJNewJJBillListRequest request)
        {
            ZCJJNewJJBillListResponse response = null;
            // Posted to GetJJBillList. Handled exactly like the bill list call apart from the
            // endpoint and the response type.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.GetJJBillList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewJJBillListResponse>(result.Content);
                    // The raw JSON stays in InnerBody after a good parse, so callers can still
                    // read keys the response class does not declare.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZCJJNewJJBillListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewJJBillListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>越库集集创建集集单</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验
        /// </param>
        /// <returns>集集单创建响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        ///- [20001,错误信息]
        ///- [20002,错误信息]
        ///- [20003,错误信息]
        ///- [20004,错误信息]
        /// </exception> 
        public ZCJJNewAddJJBillResponse Execute(ZCJJNewAddJJBillRequest request)
        {
            ZCJJNewAddJJBillResponse response = null;
            // Posted to AddJJBill. A server rejection with a code such as 20001 arrives here as a
            // parsed response with that value in code.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.AddJJBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    // JsonConvert ignores JSON keys that match no property by default, so extra
                    // fields in the reply do not cause a parse failure.
                    response = JsonConvert.DeserializeObject<ZCJJNewAddJJBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZCJJNewAddJJBillResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewAddJJBillResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>越库集集扫描集集单明细 </summary>
        /// <param name="request">请求参数</param>
        /// <returns>创建集集单的响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        /// - [30001,错误信息]
        /// - [30002,错误信息]
        /// - [30003,错误信息]
        /// - [30004,错误信息]
        /// </exception>
        public ZCJJNewScanCaseCodeResponse Execute(ZCJJNewScanCaseCodeRequest request)
        {
            ZCJJNewScanCaseCodeResponse response = null;
            // Posted to ScanCasecode. Any exception while reading the reply, including a null
            // body, ends in the catch below instead of reaching the caller.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.ScanCasecode, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewScanCaseCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // The replacement has only flag, code, message and InnerBody set; its own
                    // fields keep their defaults.
                    response = new ZCJJNewScanCaseCodeResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewScanCaseCodeResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>越库集集完成集集单按件 </summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验</param>
        /// <returns>作业单锁定获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        ///- [40001,错误信息]
        ///- [40002,错误信息]
        /// </exception>
        public ZCJJNewFinishResponse Execute(ZCJJNewFinishRequest request)
        {
            ZCJJNewFinishResponse response = null;
            // Posted to Finish. The separate FinishPlan endpoint below is reached only by passing
            // a ZCJJNewFinishPlanRequest, since overloads are chosen by request type.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.Finish, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewFinishResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZCJJNewFinishResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewFinishResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>越库集集完成集集单</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验</param>
        /// <returns>作业单锁定获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        ///- [40001,错误信息]
        ///- [40002,错误信息]
        /// </exception>
        public ZCJJNewFinishPlanResponse Execute(ZCJJNewFinishPlanRequest request)
        {
            ZCJJNewFinishPlanResponse response = null;
            // Posted to FinishPlan. Handling is identical to Finish, so the two differ only in
            // endpoint and response class.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.FinishPlan, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewFinishPlanResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZCJJNewFinishPlanResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewFinishPlanResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        
        /// <summary>越库集集扫描获取明细</summary>
        /// <param name="request">根据结果请求参数，判断数据加载获取用户作业单中已经锁定状态为训检验
        /// </param>
        /// <returns>作业单锁定获取响应结果</returns>
        /// <exception cref="ServiceException">获取作业单业务处理异常，
        /// - [10001,错误信息]
        /// - [10002,错误信息]
        /// - [10005,错误信息]
        /// - [10006,错误信息]
        /// </exception>
        public ZCJJNewShowDiffListResponse Execute(ZCJJNewShowDiffListRequest request)
        {
            ZCJJNewShowDiffListResponse response = null;
            // ZCJJNewShowDiffListRequest is posted to ScanDetail, so both the difference list and
            // the detail list come from that operation.
            HttpOperateResult result = WebClientPost(ZCJJNewMethodEnum.ScanDetail, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    // caseCodeTotal, caseCodeActual and caseCodeSurplus are Int32. A null or
                    // non-numeric counter fails the parse and lands in the catch, which drops both
                    // lists.
                    response = JsonConvert.DeserializeObject<ZCJJNewShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZCJJNewShowDiffListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZCJJNewShowDiffListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>按请求类型调用对应的接口</summary>
        /// <typeparam name="TResponse">响应类型</typeparam>
        /// <param name="request">请求参数</param>
        /// <returns>响应结果</returns>
        public TResponse Execute<TResponse>(BaseRequest request) where TResponse : BaseResponse
        {
            // Casting request to dynamic defers the choice of overload to run time, so a
            // ZCJJNewFinishRequest held as a BaseRequest reaches the Finish overload. A request
            // type with no matching overload throws RuntimeBinderException. A TResponse that does
            // not match the overload's return type, such as asking for ZCJJNewFinishPlanResponse
            // from a finish request, throws InvalidCastException at the cast.
            return (TResponse)Execute((dynamic)request);
        }
    }
}
