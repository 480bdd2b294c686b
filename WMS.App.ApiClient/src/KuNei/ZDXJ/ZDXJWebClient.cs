/*
 * Sends ZDXJ requests and turns each reply into a typed response. Every Execute overload takes one
 * request type and posts its InnerBody through WebClientPost with a matching ZDXJMethodEnum
 * member. On success it parses the reply text with Newtonsoft.Json into the paired response type.
 * The client builds the response itself in two failure cases, a reply that can't be parsed and an
 * unsuccessful post; both set RESPONSE_FLAG_FAILURE and code -1 and keep the raw reply in
 * InnerBody. No fields are read or written by these methods, so the overloads can be called in any
 * order.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    public class ZDXJWebClient : BaseWebClient<ZDXJWebClient>
    {
        /// <summary>
        /// 拣货部--》DPS拣货
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJSuggestBillListResponse Execute(ZDXJSuggestBillListRequest request)
        {
            // Starts null, but each branch below assigns a new object, so the method returns
            // non-null unless a null request or WebClientPost throws first.
            ZDXJSuggestBillListResponse result = null;
            // A null request throws NullReferenceException here, before anything is posted;
            // GetSuggestBillIdList chooses the remote method for this overload.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.GetSuggestBillIdList, request.InnerBody);
            // Content is kept in every branch, so even a failed call hands the raw reply back to
            // the caller.
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    // If the reply is the JSON literal null, this returns null and the next line
                    // throws NullReferenceException; the catch then turns that into the
                    // parse-failure response as well.
                    result = JsonConvert.DeserializeObject<ZDXJSuggestBillListResponse>(httpResponseMsg.Content);
                    // Set after parsing, so it holds the exact reply text and overwrites anything
                    // a key of the same name may have put there.
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    // Reached by any exception in the try: malformed JSON, a value that doesn't
                    // fit its property's type, or the null case above. The exception details are
                    // dropped and only the raw reply is kept.
                    result = new ZDXJSuggestBillListResponse()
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
                // Transport failure: the message is the fixed prefix followed by Content, so an
                // empty Content leaves just the prefix. Both failure branches use code -1, so only
                // the message tells them apart.
                result = new ZDXJSuggestBillListResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            // Returns the single object built above; parse errors never escape as exceptions.
            return result;
        }
        /// <summary>
        /// 拣货部获取建议库位信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJGetSugInfoResponse Execute(ZDXJGetSugInfoRequest request)
        {
            ZDXJGetSugInfoResponse result = null;
            // Same flow as the suggested-list overload, with GetSugInfo as the method. A change to
            // this pattern has to be repeated in each overload, since each one spells it out in
            // full.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.GetSugInfo, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJGetSugInfoResponse>(httpResponseMsg.Content);
                    // Same copy of the reply into InnerBody as the first overload, which lets a
                    // caller log a GetSugInfo reply that parsed but holds unexpected values.
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJGetSugInfoResponse()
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
                result = new ZDXJGetSugInfoResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        /// <summary>
        /// 拣货部箱条扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJDoScanbySkuBoxResponse Execute(ZDXJDoScanbySkuBoxRequest request)
        {
            ZDXJDoScanbySkuBoxResponse result = null;
            // ScanKwbySkuBox carries the fields of ZDXJDoScanbySkuBoxRequest, including its int
            // qty. The argument's static type decides at compile time which overload runs.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJDoScanbySkuBoxResponse>(httpResponseMsg.Content);
                    // A successful parse only means the body was valid JSON for this type; flag
                    // and code still come from the reply itself.
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    // On a parse failure for a scan the caller gets a response with the failure
                    // flag, not an exception, so it must test flag to notice the failure.
                    result = new ZDXJDoScanbySkuBoxResponse()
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
                result = new ZDXJDoScanbySkuBoxResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }

        /// <summary>
        /// 拣货部传ZDXJDoScanPickCarNORequest
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJDoScanPickCarNOResponse Execute(ZDXJDoScanPickCarNORequest request)
        {
            ZDXJDoScanPickCarNOResponse result = null;
            // ScanPickCarNO selects the method, and the reply is parsed into
            // ZDXJDoScanPickCarNOResponse.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.ScanPickCarNO, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJDoScanPickCarNOResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJDoScanPickCarNOResponse()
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
                // Transport failure for the ScanPickCarNO call; the server text, if any, is
                // appended to the message so it can be shown as is.
                result = new ZDXJDoScanPickCarNOResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        /// <summary>
        /// 完成部分拣货
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJFinishBillIdResponse Execute(ZDXJFinishBillIdRequest request)
        {
            ZDXJFinishBillIdResponse result = null;
            // Posted under FinishBillId. Like the others, it makes exactly one post and never
            // retries, so a caller that wants another attempt must call again.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.FinishBillId, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJFinishBillIdResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJFinishBillIdResponse()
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
                // Failed FinishBillId post. InnerBody and the message both carry Content, so the
                // text appears twice on the response.
                result = new ZDXJFinishBillIdResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        /// <summary>
        /// 查看差异明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJShowDiffListResponse Execute(ZDXJShowDiffListRequest request)
        {
            ZDXJShowDiffListResponse result = null;
            // ShowDiffList follows the same branches. The response type decides which keys are
            // mapped, and Newtonsoft ignores keys with no matching property by default.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.ShowDiffList, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJShowDiffListResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJShowDiffListResponse()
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
                // ShowDiffList failure: flag is the base class's RESPONSE_FLAG_FAILURE constant,
                // the same value every overload uses.
                result = new ZDXJShowDiffListResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        /// <summary>
        /// 拣货
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJPickBillResponse Execute(ZDXJPickBillRequest request)
        {
            ZDXJPickBillResponse result = null;
            // PickBill: a transport failure still yields a ZDXJPickBillResponse, so callers branch
            // on flag rather than on null.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.PickBill, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJPickBillResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJPickBillResponse()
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
                result = new ZDXJPickBillResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        /// <summary>
        /// 挂起商品
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJGuaQiGoodsResponse Execute(ZDXJGuaQiGoodsRequest request)
        {
            ZDXJGuaQiGoodsResponse result = null;
            // GuaQiGoods selects the method for ZDXJGuaQiGoodsRequest; the flow is as above.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.GuaQiGoods, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJGuaQiGoodsResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJGuaQiGoodsResponse()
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
                // Failure response for GuaQiGoods. Only flag, code, message and InnerBody are set,
                // so any other property stays at its default, such as null for strings.
                result = new ZDXJGuaQiGoodsResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        /// <summary>
        /// 拣货部一票多捡时，切换商品
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJNextLocResponse Execute(ZDXJNextLocRequest request)
        {
            ZDXJNextLocResponse result = null;
            // NextLoc is posted with the ZDXJNextLocRequest body. Nothing here checks the request
            // fields before sending, so any checking has to happen before the call.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.NextLoc, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJNextLocResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJNextLocResponse()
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
                result = new ZDXJNextLocResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + httpResponseMsg.Content,
                    InnerBody = httpResponseMsg.Content
                };
            }

            return result;
        }
        /// <summary>
        /// 拣货部获取库位sku信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDXJGetSugInfoBySugLocResponse Execute(ZDXJGetSugInfoBySugLocRequest request)
        {
            ZDXJGetSugInfoBySugLocResponse result = null;
            // GetSugInfoBySugLoc is the last overload; its failure responses are built the same
            // way, with code -1 and the reply text kept in InnerBody.
            var httpResponseMsg = WebClientPost(ZDXJMethodEnum.GetSugInfoBySugLoc, request.InnerBody);
            if (httpResponseMsg.IsSuccess)
            {
                try
                {
                    result = JsonConvert.DeserializeObject<ZDXJGetSugInfoBySugLocResponse>(httpResponseMsg.Content);
                    result.InnerBody = httpResponseMsg.Content;
                }
                catch (Exception)
                {
                    result = new ZDXJGetSugInfoBySugLocResponse()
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
                result = new ZDXJGetSugInfoBySugLocResponse()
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
