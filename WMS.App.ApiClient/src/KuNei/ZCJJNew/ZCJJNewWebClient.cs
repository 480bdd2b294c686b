/*
 * Wraps six ZCJJNew endpoints. Each Execute overload posts request.InnerBody under its own
 * ZCJJNewMethodEnum member and turns the reply into the matching response type. A successful HTTP
 * result is parsed with Json.NET. A parse exception or an unsuccessful result instead yields a new
 * response with the failure flag, code "-1" and a fixed message. All three paths copy the raw
 * reply into InnerBody, no overload returns null, and ZCJJNewWebClient declares no fields of its
 * own.
 */
using Newtonsoft.Json;
using System;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    public class ZCJJNewWebClient : BaseWebClient<ZCJJNewWebClient>
    {
        #region 装箱交接
        /// <summary>
        /// Lists bills for a CKID, HZID and userId. On success billList may still be null if the
        /// reply lacks it, so check before iterating.
        /// </summary>
        public ZCJJNewBillListResponse Execute(ZCJJNewBillListRequest request)
        {
            ZCJJNewBillListResponse response = null;
            // request.InnerBody is evaluated outside the try block, so a null request surfaces as
            // NullReferenceException rather than as a failure response.
            var httpResult = WebClientPost(ZCJJNewMethodEnum.ZCJJNewGetBillList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewBillListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new ZCJJNewBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new ZCJJNewBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Fetches the JJ bill list for one billId. The reply's billInfo items and billIdList are
        /// both taken verbatim from the JSON, with no cross-check between them.
        /// </summary>
        public ZCJJNewJJBillListResponse Execute(ZCJJNewJJBillListRequest request)
        {
            ZCJJNewJJBillListResponse response = null;
            var httpResult = WebClientPost(ZCJJNewMethodEnum.ZCJJNewGetJJBillList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewJJBillListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new ZCJJNewJJBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new ZCJJNewJJBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Adds a JJ bill. Both billId and billIdList come back from the server, and a failure
        /// response leaves them null.
        /// </summary>
        public ZCJJNewAddJJBillResponse Execute(ZCJJNewAddJJBillRequest request)
        {
            ZCJJNewAddJJBillResponse response = null;
            var httpResult = WebClientPost(ZCJJNewMethodEnum.ZCJJNewAddJJBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // If Content is the JSON literal null, DeserializeObject returns null and the
                    // next line throws, which the catch below converts into the deserialization
                    // failure.
                    response = JsonConvert.DeserializeObject<ZCJJNewAddJJBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new ZCJJNewAddJJBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new ZCJJNewAddJJBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }


        /// <summary>
        /// Posts a case-code scan. Among the reply's declared fields, only the decimal weight and
        /// the four int quantities can make parsing fail on a null or non-numeric value; the string
        /// ids accept null.
        /// </summary>
        public ZCJJNewScanCaseCodeResponse Execute(ZCJJNewScanCaseCodeRequest request)
        {
            ZCJJNewScanCaseCodeResponse response = null;
            var httpResult = WebClientPost(ZCJJNewMethodEnum.ZCJJNewScanCaseCode, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewScanCaseCodeResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new ZCJJNewScanCaseCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // On transport failure the whole Content is appended after the fixed prefix; for
                // example, Content "502" yields the message "远程请求错误。502" and InnerBody "502".
                response = new ZCJJNewScanCaseCodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Finishes a bill under ZCJJNewFinish. The response has no members of its own, so only the
        /// inherited status fields report the result.
        /// </summary>
        public ZCJJNewFinishResponse Execute(ZCJJNewFinishRequest request)
        {
            ZCJJNewFinishResponse response = null;
            var httpResult = WebClientPost(ZCJJNewMethodEnum.ZCJJNewFinish, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewFinishResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new ZCJJNewFinishResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new ZCJJNewFinishResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }
        /// <summary>
        /// Finishes under ZCJJNewFinishPlan. Its request and response have the same shapes as
        /// ZCJJNewFinish's, so the overload chosen by the argument's type is what routes the call
        /// to one endpoint or the other.
        /// </summary>
        public ZCJJNewFinishPlanResponse Execute(ZCJJNewFinishPlanRequest request)
        {
            ZCJJNewFinishPlanResponse response = null;
            var httpResult = WebClientPost(ZCJJNewMethodEnum.ZCJJNewFinishPlan, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZCJJNewFinishPlanResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // The catch discards the exception object, so the fixed message and the raw
                    // InnerBody are all a caller has for diagnosing a parse failure.
                    response = new ZCJJNewFinishPlanResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new ZCJJNewFinishPlanResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }
        #endregion
    }
}
