/*
 * Wraps sixteen PDD endpoints behind overloaded Execute methods. Each overload pairs one request
 * type with one PDDMethodEnum member and one response type, and every enum member is used exactly
 * once. Every overload posts request.InnerBody via WebClientPost and, if the HTTP result succeeds,
 * parses its Content as JSON. If parsing throws or the request failed, it builds a fresh response
 * with the failure flag and code "-1". The raw Content is copied into InnerBody on all three
 * paths, the returned object is never null, and PDDWebClient itself declares no fields.
 */
using Newtonsoft.Json;
using System;

namespace WMS.App.ApiClient.KuNei.PDD
{
    public class PDDWebClient : BaseWebClient<PDDWebClient>
    {
        /// <summary>
        /// Posts under GetBillList. The returned billlist is null both on failure and when the
        /// server omits the key, so callers must null-check it before iterating.
        /// </summary>
        public PDDBillListResponse Execute(PDDBillListRequest request)
        {
            PDDBillListResponse response = null;
            // request.InnerBody is read before the try, so a null request throws
            // NullReferenceException to the caller instead of yielding a failure response.
            var httpResult = WebClientPost(PDDMethodEnum.GetBillList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDDBillListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDDBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDDBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }


        /// <summary>
        /// Posts under AddPandBill. Only the request's InnerBody is sent, so setting CKName or
        /// PanType has an effect only as far as those values are reflected in InnerBody before the
        /// call.
        /// </summary>
        public PDDAddPandBillResponse Execute(PDDAddPandBillRequest request)
        {
            PDDAddPandBillResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.AddPandBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // A JSON body of literal null makes DeserializeObject return null; the
                    // following InnerBody assignment then throws, and the catch turns that into a
                    // failure response.
                    response = JsonConvert.DeserializeObject<PDDAddPandBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDDAddPandBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDDAddPandBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }



        //计算盘点单
        public PDDCalcAnalysisPandBillResponse Execute(PDDCalcAnalysisPandBillRequest request)
        {
            // Posts under CalcAnalysisPandBill. On success, code, flag and message come from the
            // server's JSON untouched, so a successful HTTP call can still carry a server-side
            // error that callers must check.
            PDDCalcAnalysisPandBillResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.CalcAnalysisPandBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // BillId is the only declared member; Json.NET ignores any other JSON
                    // properties, which survive only in the raw InnerBody text.
                    response = JsonConvert.DeserializeObject<PDDCalcAnalysisPandBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDDCalcAnalysisPandBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDDCalcAnalysisPandBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        //盈亏处理
        public PDDAcceptPandBillResponse Execute(PDDAcceptPandBillRequest request)
        {
            // Posts under AcceptPandBill. The response's BillId binds a JSON key spelled billId or
            // BillId alike, since Json.NET falls back to case-insensitive matching.
            PDDAcceptPandBillResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.AcceptPandBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDDAcceptPandBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // The catch keeps no exception detail; only the fixed message and the raw
                    // Content remain, so diagnosing a parse error means reading InnerBody.
                    response = new PDDAcceptPandBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDDAcceptPandBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDWorkBillList. Each PDWorkBillListData carries the int fields PanType,
        /// PandInduced and IsPandOK, and a JSON null or non-numeric text in any one row fails the
        /// whole parse, dropping every row.
        /// </summary>
        public PDWorkBillListResponse Execute(PDWorkBillListRequest request)
        {
            PDWorkBillListResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDWorkBillList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDWorkBillListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // This fresh failure response leaves billList null, so a caller that reads
                    // billList.Count without a null check would throw.
                    response = new PDWorkBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDWorkBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDAddPandWorkBill. On success billId is the server's value, which may be
        /// absent and therefore null.
        /// </summary>
        public PDAddPandWorkBillResponse Execute(PDAddPandWorkBillRequest request)
        {
            PDAddPandWorkBillResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDAddPandWorkBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // Worked case: Content {"billId":"B1"} parses to billId "B1" and InnerBody
                    // holds that same text, while Content "<html>" throws here and becomes code
                    // "-1" with the deserialization message.
                    response = JsonConvert.DeserializeObject<PDAddPandWorkBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDAddPandWorkBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDAddPandWorkBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDFinishPandWorkBill. The response's billId is read from the JSON as-is,
        /// with no check against the billId that was sent.
        /// </summary>
        public PDFinishPandWorkBillResponse Execute(PDFinishPandWorkBillRequest request)
        {
            PDFinishPandWorkBillResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDFinishPandWorkBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDFinishPandWorkBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDFinishPandWorkBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // On an unsuccessful HTTP result, Content goes into the message after the fixed
                // prefix and, unchanged, into InnerBody.
                response = new PDFinishPandWorkBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDDoSelectPandWorkBill. pandTimes in the response is an int, so a JSON
        /// string such as "2" still converts to 2, but null or "two" throws and the caller gets the
        /// code "-1" failure.
        /// </summary>
        public PDDoSelectPandWorkBillResponse Execute(PDDoSelectPandWorkBillRequest request)
        {
            PDDoSelectPandWorkBillResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDDoSelectPandWorkBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDDoSelectPandWorkBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // A failure response has pandTimes 0 and billId null, so a 0 here cannot be
                    // told apart from a real zero without checking flag.
                    response = new PDDoSelectPandWorkBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDDoSelectPandWorkBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDWorkGetSugLoc. The response's billId, dilling, kuQu, kuWei and pandTimes
        /// match PDDoSelectPandWorkBillRequest by name and type, so they can be copied across field
        /// by field.
        /// </summary>
        public PDWorkGetSugLocResponse Execute(PDWorkGetSugLocRequest request)
        {
            PDWorkGetSugLocResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDWorkGetSugLoc, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // Json.NET sets only properties present in the JSON; missing strings stay null
                    // and a missing pandTimes stays 0.
                    response = JsonConvert.DeserializeObject<PDWorkGetSugLocResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDWorkGetSugLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDWorkGetSugLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDScanPandLoc. The request names its fields panTimes and diceng while the
        /// response uses pandTimes and dilling, so values returned here need renaming before they
        /// go into another request.
        /// </summary>
        public PDScanPandLocResponse Execute(PDScanPandLocRequest request)
        {
            PDScanPandLocResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDScanPandLoc, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // Among the response's declared fields only pandTimes and orderType are ints,
                    // so only those two reject a JSON null; the location, sku, batchSn, mnfDate
                    // and Dnumber fields are strings and accept it.
                    response = JsonConvert.DeserializeObject<PDScanPandLocResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDScanPandLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDScanPandLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDWorkScanSkuBox. The response carries just a desc string on top of the
        /// inherited status fields.
        /// </summary>
        public PDWorkScanSkuBoxResponse Execute(PDWorkScanSkuBoxRequest request)
        {
            PDWorkScanSkuBoxResponse response = null;
            // mnfDate and batchSn are plain strings in the request, and this method neither
            // formats nor validates them before posting InnerBody.
            var httpResult = WebClientPost(PDDMethodEnum.PDWorkScanSkuBox, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDWorkScanSkuBoxResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDWorkScanSkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDWorkScanSkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDDeletePandDt. The response declares no members, so success or failure is
        /// read only from inherited fields such as flag and code.
        /// </summary>
        public PDDeletePandDtResponse Execute(PDDeletePandDtRequest request)
        {
            PDDeletePandDtResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDDeletePandDt, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // Even with no declared members, a reply that is not valid JSON still throws
                    // here and yields the deserialization failure message.
                    response = JsonConvert.DeserializeObject<PDDeletePandDtResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDDeletePandDtResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDDeletePandDtResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDHandleEmptyLoc. Like PDDeletePandDt, its response adds no members, and the
        /// request carries only userId and billId.
        /// </summary>
        public PDHandleEmptyLocResponse Execute(PDHandleEmptyLocRequest request)
        {
            PDHandleEmptyLocResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDHandleEmptyLoc, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDHandleEmptyLocResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDHandleEmptyLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // Failure responses from both branches share code "-1"; only message tells a
                // transport failure from a parse failure.
                response = new PDHandleEmptyLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDChgPandWorkBill. Its request and response shapes match PDAddPandWorkBill
        /// exactly, so only the enum member posted tells the two calls apart.
        /// </summary>
        public PDChgPandWorkBillResponse Execute(PDChgPandWorkBillRequest request)
        {
            PDChgPandWorkBillResponse response = null;
            // The classes are distinct, so passing a PDAddPandWorkBillRequest would pick the other
            // overload and its endpoint at compile time.
            var httpResult = WebClientPost(PDDMethodEnum.PDChgPandWorkBill, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDChgPandWorkBillResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDChgPandWorkBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDChgPandWorkBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDWorkDiffDetailList. Each PDWorkDiffDetailListData holds QtyBefore,
        /// QtyAfter and PTNum as ints, so every row must give numbers or the call fails as a whole.
        /// </summary>
        public PDWorkDiffDetailListResponse Execute(PDWorkDiffDetailListRequest request)
        {
            PDWorkDiffDetailListResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDWorkDiffDetailList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDWorkDiffDetailListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    // On failure, diffDetailList is null rather than empty, so an empty-list check
                    // alone does not cover it.
                    response = new PDWorkDiffDetailListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDWorkDiffDetailListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under PDWorkScanFinish, the last PDDMethodEnum member. The response has no members
        /// of its own, so only the inherited status fields report the outcome.
        /// </summary>
        public PDWorkScanFinishResponse Execute(PDWorkScanFinishRequest request)
        {
            PDWorkScanFinishResponse response = null;
            var httpResult = WebClientPost(PDDMethodEnum.PDWorkScanFinish, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // A body of {} parses without error, so reaching the success path says nothing
                    // about the outcome until the caller reads flag.
                    response = JsonConvert.DeserializeObject<PDWorkScanFinishResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new PDWorkScanFinishResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new PDWorkScanFinishResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }
            return response;
        }

    }

}
