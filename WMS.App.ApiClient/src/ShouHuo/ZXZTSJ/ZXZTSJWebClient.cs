/*
 * Sends the nine ZXZTSJ calls and maps each HTTP result to its typed reply. Unlike the B2C
 * clients, every overload here first serializes the whole request object into request.InnerBody
 * with Json.NET, overwriting anything the caller put there. It then posts that text through the
 * inherited WebClientPost under its own ZXZTSJMethodEnum member. On success the reply text is
 * deserialized and also kept in InnerBody. A parse error or a failed HTTP result produces a fresh
 * reply with flag RESPONSE_FLAG_FAILURE, code -1 and a fixed message. Overloads differ only in
 * request type, reply type and enum member.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.ZXZTSJ
{
    public class ZXZTSJWebClient : BaseWebClient<ZXZTSJWebClient>
    {
        public ZXZTSJScanTpCodeResponse Execute(ZXZTSJScanTpCodeRequest request)
        {
            // Serializing here means the posted JSON reflects the request's current properties;
            // calling Execute twice with the same object re-serializes it each time.
            request.InnerBody = JsonConvert.SerializeObject(request);

            ZXZTSJScanTpCodeResponse response = null;

            // The server method is chosen only by this enum member, ScanTpCode2; the request type
            // does not select it.
            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.ScanTpCode2, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZXZTSJScanTpCodeResponse>(hopResult.Content);

                    // The reply's InnerBody holds the raw text and the request's InnerBody holds
                    // what was sent, so both sides of the exchange can be inspected after the
                    // call.
                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    // A reply body of the JSON literal null deserializes to null and makes the
                    // line above throw, so it ends up here too; the failed reply keeps the raw
                    // text.
                    response = new ZXZTSJScanTpCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                // hopResult.Content is appended to the fixed message and also stored in InnerBody,
                // so the error text appears twice on the reply.
                response = new ZXZTSJScanTpCodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public ZXZTSJZhengScanCkkwResponse Execute(ZXZTSJZhengScanCkkwRequest request)
        {
            // Serializes tpcode, ckkw, SugBillId and LocBillId as the caller set them; the reply
            // carries only inherited fields.
            request.InnerBody = JsonConvert.SerializeObject(request);

            ZXZTSJZhengScanCkkwResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.ZhengScanCkkw2, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZXZTSJZhengScanCkkwResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ZXZTSJZhengScanCkkwResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new ZXZTSJZhengScanCkkwResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public ZXZTSJSanYYSJResponse Execute(ZXZTSJSanYYSJRequest request)
        {
            // Kqs is serialized as a JSON array and sjpolicy as a string; under default settings a
            // null Kqs is written as null rather than as an empty array.
            request.InnerBody = JsonConvert.SerializeObject(request);

            ZXZTSJSanYYSJResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.SanYYSJ2, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    // The reply has the same fields as the ScanTpCode reply, including Dets, which
                    // is null if the server omits it.
                    response = JsonConvert.DeserializeObject<ZXZTSJSanYYSJResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ZXZTSJSanYYSJResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new ZXZTSJSanYYSJResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public ZXZTSJBillListResponse Execute(ZXZTSJBillListRequest request)
        {
            // The bill list reply's List is used as given, with no paging or sorting applied here.
            request.InnerBody = JsonConvert.SerializeObject(request);

            ZXZTSJBillListResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.GetBillList, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    // A List entry whose QtyPlan, ScanQty or IsZheng has the wrong JSON type
                    // throws here, and the whole list is replaced by a failure reply.
                    response = JsonConvert.DeserializeObject<ZXZTSJBillListResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ZXZTSJBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new ZXZTSJBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        /// <summary>
        /// Submits one scan line: a Sku, BatchCode and Ckkw with a Qty, against LocBillId and
        /// tpcode.
        /// </summary>
        public ScanSubmitResponse Execute(ScanSubmitRequest request)
        {
            // Qty is an int, so an unset Qty is sent as 0 rather than left out.
            request.InnerBody = JsonConvert.SerializeObject(request);

            ScanSubmitResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.ScanSubmit, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ScanSubmitResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ScanSubmitResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new ScanSubmitResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public SearchSkuInfoResponse Execute(SearchSkuInfoRequest request)
        {
            // This request type declares no warehouse or user fields of its own, only LocBillId,
            // Sku and BatchCode.
            request.InnerBody = JsonConvert.SerializeObject(request);

            SearchSkuInfoResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.SearchSkuInfo, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    // SugBatchCodeInfo and the other reply fields keep Json.NET defaults when
                    // absent: null for the list and 0 for the ints.
                    response = JsonConvert.DeserializeObject<SearchSkuInfoResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new SearchSkuInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new SearchSkuInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public GetBillInfoResponse Execute(GetBillInfoRequest request)
        {
            // Sends LocBillId, tpcode and Sku; the reply's IsFinish reads false when the key is
            // missing.
            request.InnerBody = JsonConvert.SerializeObject(request);

            GetBillInfoResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.GetBillInfo, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    // IsFinish, Skus, SugQty and ScanQty are read straight from the reply; nothing
                    // here compares the quantities.
                    response = JsonConvert.DeserializeObject<GetBillInfoResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new GetBillInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new GetBillInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        /// <summary>
        /// Posts BillFinish for the bill named by LocBillId; the reply adds no fields, so success
        /// is read from flag.
        /// </summary>
        public BillFinishResponse Execute(BillFinishRequest request)
        {
            // The request spells userId in camel case, and that spelling is the key the server
            // receives.
            request.InnerBody = JsonConvert.SerializeObject(request);

            BillFinishResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.BillFinish, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BillFinishResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new BillFinishResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new BillFinishResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }

        public ZXZTSJDiffListResponse Execute(ZXZTSJDiffListRequest request)
        {
            // Both SugBillId and LocBillId are sent; the reply's List holds ZXZTSJDiffInfo entries
            // with planned and scanned counts.
            request.InnerBody = JsonConvert.SerializeObject(request);

            ZXZTSJDiffListResponse response = null;

            HttpOperateResult hopResult = WebClientPost(ZXZTSJMethodEnum.GetDiffList, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    // A DiffList entry whose QtyPlan or ScanQty is not an integer makes this call
                    // throw and return the failure reply.
                    response = JsonConvert.DeserializeObject<ZXZTSJDiffListResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    // The HTTP-failure and parse-failure replies both use code -1, so the caller
                    // can tell them apart only by message.
                    response = new ZXZTSJDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new ZXZTSJDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }
    }
}
