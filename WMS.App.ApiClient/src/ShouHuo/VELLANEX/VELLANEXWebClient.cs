/*
 * Sends the VELLANEX receiving calls and returns typed responses, with one Execute overload per
 * request type. Each overload posts the request's InnerBody under a VELLANEXMethodEnum member and
 * deserializes the reply with Json.NET into the matching VELLANEXDataEntity response, keeping the
 * raw body in InnerBody. A failed post or an unparseable body instead produces a new response with
 * RESPONSE_FLAG_FAILURE, code "-1" and a fixed message. Callers therefore always receive an object
 * once the post returns, and must branch on its flag, which on a parsed reply is the server's own.
 */
using WMS.App.ApiClient.ShouHuo.VELLANEX;
using WMS.APP.Core;

using Velderex.ComponentModel;
using Newtonsoft.Json;
using System;

using Velderex.ComView;

namespace WMS.App.ApiClient.ShouHuo.VELLANEX
{
    /// <summary>
    /// Declares no fields, so calls share nothing beyond what
    /// BaseWebClient&lt;VELLANEXWebClient&gt; provides. The nine overloads differ only in enum
    /// member and response type, and the static type of the request argument decides which remote
    /// call is made.
    /// </summary>
    public class VELLANEXWebClient : BaseWebClient<VELLANEXWebClient>
    {
        /// <summary>
        /// 采购单收货-获取采购单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXGetNotPurBillIdListResponse Execute(VELLANEXDataEntity.VELLANEXGetNotPurBillIdListRequest request)
        {
            // Replaced on every path below, so the method never returns this initial null.
            VELLANEXDataEntity.VELLANEXGetNotPurBillIdListResponse response = null;

            // A null request throws NullReferenceException here, before the try, and the caller
            // sees it directly.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.GetNotPurBillIdList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                // Also covers the InnerBody assignment. A body of the JSON literal null
                // deserializes to null and would throw on that assignment, so it ends in the catch
                // instead of being returned as null.
                try
                {
                    // A parsed reply may still carry the server's own failure flag, so a
                    // successful parse does not mean the call succeeded.
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXGetNotPurBillIdListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXGetNotPurBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    // Keeps the unparsed body, because the fixed message above says nothing about
                    // what was received.
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXGetNotPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // A null Content still gives a message, because C# concatenation treats null as
                // empty and leaves just the prefix.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }
        /// <summary>
        /// 获取订单的商品条码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXDoSelectBillIdResponse Execute(VELLANEXDataEntity.VELLANEXDoSelectBillIdRequest request)
        {
            VELLANEXDataEntity.VELLANEXDoSelectBillIdResponse response = null;

            // Differs from the bill-list overload only in this enum member and the response type
            // it builds.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.DoSelectBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXDoSelectBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }
        /// <summary>
        /// 创建新的移库单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXDoCreateNewStockBillIdResponse Execute(VELLANEXDataEntity.VELLANEXDoCreateNewStockBillIdRequest request)
        {
            VELLANEXDataEntity.VELLANEXDoCreateNewStockBillIdResponse response = null;

            // The enum member is the only thing telling this post apart from the select call's
            // post.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.DoCreateNewStockBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXDoCreateNewStockBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXDoCreateNewStockBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXDoCreateNewStockBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }
        /// <summary>
        /// 移位单 输入箱号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXDoScanBySkuBoxResponse Execute(VELLANEXDataEntity.VELLANEXDoScanBySkuBoxRequest request)
        {
            VELLANEXDataEntity.VELLANEXDoScanBySkuBoxResponse response = null;

            // On either failure path the response is built fresh, so every field the scan reply
            // would carry stays at its default.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.DoScanBySkuBox, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXDoScanBySkuBoxResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }
        /// <summary>
        /// 采购单验收-验收完成一张订单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXFinishBillIdResponse Execute(VELLANEXDataEntity.VELLANEXFinishBillIdRequest request)
        {
            VELLANEXDataEntity.VELLANEXFinishBillIdResponse response = null;

            // Posts under FinishBillId. A parse failure here leaves the caller unable to tell from
            // flag alone whether the server acted.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.FinishBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXFinishBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }
        /// <summary>
        /// 显示差异品项列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXShowDiffListResponse Execute(VELLANEXDataEntity.VELLANEXShowDiffListRequest request)
        {
            VELLANEXDataEntity.VELLANEXShowDiffListResponse response = null;

            // Posts under ShowDiffList. The next overload follows the same steps under
            // ShowDetailList.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.ShowDiffList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXShowDiffListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }
        /// <summary>
        /// 显示差异明细信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXShowDetailListResponse Execute(VELLANEXDataEntity.VELLANEXShowDetailListRequest request)
        {
            VELLANEXDataEntity.VELLANEXShowDetailListResponse response = null;

            // Builds VELLANEXShowDetailListResponse on all three paths, never the diff-list type.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.ShowDetailList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXShowDetailListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXShowDetailListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXShowDetailListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 获取下一箱号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXDoNextBoxRespose Execute(VELLANEXDataEntity.VELLANEXDoNextBoxRequest request)
        {
            // VELLANEXDoNextBoxRespose is spelled as declared, and the success and failure paths
            // both build that same type.
            VELLANEXDataEntity.VELLANEXDoNextBoxRespose response = null;

            var httpResult = base.WebClientPost(VELLANEXMethodEnum.DoNextBox, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXDoNextBoxRespose>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXDoNextBoxRespose();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXDoNextBoxRespose();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            return response;
        }

        /// <summary>
        /// 采购单验收-获取箱号信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public VELLANEXDataEntity.VELLANEXDoGetCaseInfoRespose Execute(VELLANEXDataEntity.VELLANEXDoGetCaseInfoRequest request)
        {
            VELLANEXDataEntity.VELLANEXDoGetCaseInfoRespose response = null;

            // Posts under DoGetCaseInfo. Failure responses carry code "-1", the same as in every
            // other overload.
            var httpResult = base.WebClientPost(VELLANEXMethodEnum.DoGetCaseInfo, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<VELLANEXDataEntity.VELLANEXDoGetCaseInfoRespose>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception)
                {
                    response = new VELLANEXDataEntity.VELLANEXDoGetCaseInfoRespose();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new VELLANEXDataEntity.VELLANEXDoGetCaseInfoRespose();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }


            // Both failure kinds share code "-1", so only the message text tells a parse failure
            // from a failed post.
            return response;
        }


    }
}
