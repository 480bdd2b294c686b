/*
 * Sends the ZJYW requests and returns typed responses. Each Execute overload posts its request's
 * InnerBody through WebClientPost with one ZJYWMethodEnum member. It then parses the reply text
 * with Newtonsoft.Json into the paired response and stores that text in InnerBody. When the post
 * fails or the text can't be parsed, it builds the response itself with RESPONSE_FLAG_FAILURE and
 * code -1 instead of throwing. The overloads touch no fields, so each call stands alone and they
 * may be made in any order.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZJYW
{
    public class ZJYWWebClient : BaseWebClient<ZJYWWebClient>
    {
        public ZJYWGetBillListResponse Execute(ZJYWGetBillListRequest request)
        {
            // Replaced on every branch, so a non-null object comes back unless a null request or
            // WebClientPost throws.
            ZJYWGetBillListResponse result = null;
            // GetMoveLocDirectList is the method for the bill-list request; a null request fails
            // here with NullReferenceException before any post.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.GetMoveLocDirectList, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    // A reply of JSON null parses to null, and the InnerBody line then throws; the
                    // catch reports it as a parse failure.
                    result = JsonConvert.DeserializeObject<ZJYWGetBillListResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    // Any exception from parsing ends here. Its details are dropped, and only the
                    // raw reply is kept in InnerBody.
                    result = new ZJYWGetBillListResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content
                    };
                }
            }
            else
            {
                // The post failed: the message is the fixed prefix plus Content, and InnerBody
                // repeats Content.
                result = new ZJYWGetBillListResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            // Returns the one object built above, whichever branch produced it.
            return result;
        }
        public ZJYWDoSelBillIdResponse Execute(ZJYWDoSelBillIdRequest request)
        {
            ZJYWDoSelBillIdResponse result = null;
            // SelMoveLocDirectBillId, for ZJYWDoSelBillIdRequest; scanqty in the reply stays a
            // string after parsing.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.SelMoveLocDirectBillId, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    // A reply missing billid or scanqty still parses; those properties are simply
                    // null.
                    result = JsonConvert.DeserializeObject<ZJYWDoSelBillIdResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZJYWDoSelBillIdResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content
                    };
                }
            }
            else
            {
                result = new ZJYWDoSelBillIdResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        public ZJYWDoScanSkuBoxResponse Execute(ZJYWDoScanSkuBoxRequest request)
        {
            ZJYWDoScanSkuBoxResponse result = null;
            // ScanSkuBox carries ZJYWDoScanSkuBoxRequest, including its bool flags and its int
            // flowNo.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.ScanSkuBox, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZJYWDoScanSkuBoxResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZJYWDoScanSkuBoxResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content
                    };
                }
            }
            else
            {
                // Post failure for ScanSkuBox: qtyTotal, yrkwHadScanQty and lastSku are left null
                // on the returned object.
                result = new ZJYWDoScanSkuBoxResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        public ZDYWDoScanSkuBoxResponse Execute(ZDYWDoScanSkuBoxRequest request)
        {
            ZDYWDoScanSkuBoxResponse result = null;
            // ZDYWDoScanSkuBoxRequest goes out under ZJYWMethodEnum.ZDYWScanSkuBox; the type's
            // ZDYW prefix does not send it through another client.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.ZDYWScanSkuBox, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDYWDoScanSkuBoxResponse>(httpResponseMsg.Content);
                    // As in the other overloads, InnerBody is set only after a parse that returned
                    // an object.
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDYWDoScanSkuBoxResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content
                    };
                }
            }
            else
            {
                // Post failure: suggestLoc and lastSku stay null.
                result = new ZDYWDoScanSkuBoxResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        public ZJYWDoScanOutInLocResponse Execute(ZJYWDoScanOutInLocRequest request)
        {
            ZJYWDoScanOutInLocResponse result = null;
            // ScanOutInLoc: the same request type serves both loctype values, so this one overload
            // handles scans for either location kind.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.ScanOutInLoc, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZJYWDoScanOutInLocResponse>(httpResponseMsg.Content);
                    // Keeps the raw text even when memo, sku and yrkw are all missing from it.
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZJYWDoScanOutInLocResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content

                    };
                }
            }
            else
            {
                result = new ZJYWDoScanOutInLocResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        public ZJYWDoCompleteResponse Execute(ZJYWDoCompleteRequest request)
        {
            ZJYWDoCompleteResponse result = null;
            // CompleteBillId posts only billid and userid; the reply adds memo.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.CompleteBillId, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZJYWDoCompleteResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZJYWDoCompleteResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content

                    };
                }
            }
            else
            {
                // memo stays null on this failure object; only message carries the reason.
                result = new ZJYWDoCompleteResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        public ZJYWDoNewMoveLocResponse Execute(ZJYWDoNewMoveLocRequest request)
        {
            ZJYWDoNewMoveLocResponse result = null;
            // NewMoveLoc: the request is the one with the nested ywlx object, and the reply's
            // billid is null if the key is missing.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.NewMoveLoc, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZJYWDoNewMoveLocResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    // A parse failure for NewMoveLoc leaves billid null, so a caller can't
                    // continue with a bill id from this object.
                    result = new ZJYWDoNewMoveLocResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content

                    };
                }
            }
            else
            {
                result = new ZJYWDoNewMoveLocResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        public ZJYWDetailInfoListResponse Execute(ZJYWDetailInfoListRequest request)
        {
            ZJYWDetailInfoListResponse result = null;
            // GetZJYWDetail: a reply whose QtyTotal can't convert to int makes this return the
            // parse-failure response, and detailList is lost with it.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.GetZJYWDetail, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZJYWDetailInfoListResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZJYWDetailInfoListResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content

                    };
                }
            }
            else
            {
                // Post failure: detailList is null and QtyTotal is 0 on the returned object.
                result = new ZJYWDetailInfoListResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        public ZJYWBHGetSugInfoForSkuResponse Execute(ZJYWBHGetSugInfoForSkuRequest request)
        {
            ZJYWBHGetSugInfoForSkuResponse result = null;
            // BHGetSuggestInfoForSku: its response has six int and bool fields, so a text value in
            // any of them, or in a diffList row, fails the whole parse.
            var httpResponseMsg = WebClientPost(ZJYWMethodEnum.BHGetSuggestInfoForSku, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZJYWBHGetSugInfoForSkuResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZJYWBHGetSugInfoForSkuResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = httpResponseMsg.Content

                    };
                }
            }
            else
            {
                // Post failed. As with every overload here, the response comes back with only the
                // four base fields set, so isFinish reads false and the counts read 0.
                result = new ZJYWBHGetSugInfoForSkuResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
    }
}
