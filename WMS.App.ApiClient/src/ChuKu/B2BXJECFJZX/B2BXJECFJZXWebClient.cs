/*
 * Sends each request type declared in B2BXJECFJZXDataEntity to its own remote endpoint and returns
 * the matching typed response. Every Execute overload follows the same steps: post
 * request.InnerBody under one B2BXJECFJZXMethodEnum member, parse the JSON reply with
 * Newtonsoft.Json, and keep the raw reply text in InnerBody. The compiler picks the overload from
 * the argument's compile-time type, so each request class reaches exactly one endpoint. A bad
 * reply never throws: transport errors and unparsable replies both return a response whose flag is
 * RESPONSE_FLAG_FAILURE and whose code is "-1". A null request, though, throws before anything is
 * sent.
 */
using System;

using Newtonsoft.Json;


using WMS.APP.Core;
using WMS.App.ApiClient.ChuKu.B2BXJECFJZX;

namespace WMS.App.ApiClient.ChuKu.B2BXJECFJZX
{
    public class B2BXJECFJZXWebClient : BaseWebClient<B2BXJECFJZXWebClient>
    {

		#region 扫描单据
        /// <summary>
        /// 扫描单据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanBillIdResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanBillIdRequest request)
        {
            B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanBillIdResponse response = null;

            // A null request throws here, outside the try, because InnerBody is read before the
            // post.
            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.DoScanBillId, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    // DeserializeObject returns null for an empty or "null" reply. The InnerBody
                    // assignment then throws and the catch replaces the result, so the caller
                    // never gets null.
                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanBillIdResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    // The parse-failure response fills only the base fields; the five ids stay
                    // null, so callers must check flag before using them.
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // On transport failure, the reported Content goes both into the message, after the
                // fixed prefix, and into InnerBody.
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion

		#region 扫描商品
        /// <summary>
        /// 扫描商品
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanSkuResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanSkuRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanSkuResponse response = null;

            // Same flow as the bill scan, with the DoScanSku endpoint and a reply that carries the
            // cell, case and quantity fields.
            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.DoScanSku, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    // isExistCase and isGuaQiGoods read false when the reply omits them, and also
                    // on either failure branch, so false alone does not show success.
                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanSkuResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoScanSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion

		#region 分拣完成单据
        /// <summary>
        /// 分拣完成单据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXDoFinishBillIdResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXDoFinishBillIdRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXDoFinishBillIdResponse response = null;

            // Posts to DoFinishBillId. The reply adds nothing to BaseResponse, so success is
            // judged from flag and code alone.
            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.DoFinishBillId, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXDoFinishBillIdResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion

		#region 显示差异列表
        /// <summary>
        /// 显示差异列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXShowDiffListResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXShowDiffListRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXShowDiffListResponse response = null;

            // Json.NET fills the public total fields alongside difflist. difflist stays null if
            // the reply omits it and on both failure branches.
            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.ShowDiffList, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXShowDiffListResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion

		#region 拣货齐全标志
        /// <summary>
        /// 拣货齐全标志
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXDoCaseDoneMarkResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXDoCaseDoneMarkRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXDoCaseDoneMarkResponse response = null;

            // Like the finish call, the reply has only base fields, so the catch below handles an
            // empty or malformed body.
            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.DoCaseDoneMark, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXDoCaseDoneMarkResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoCaseDoneMarkResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXDoCaseDoneMarkResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion

		#region 平板-取箱号打印数据
        /// <summary>
        /// 平板-取箱号打印数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXGetCaseInfoResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXGetCaseInfoRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXGetCaseInfoResponse response = null;

            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.GetCaseInfo, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    // A JSON null for CaseNo or QtyPack cannot convert to int. The catch below
                    // then replaces the whole reply with a failure response, and none of the print
                    // fields survive.
                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXGetCaseInfoResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXGetCaseInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXGetCaseInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion 平板-取箱号打印数据

		#region 平板-请求获取建议库位SKU

        /// <summary>
        /// Fetches the next suggestion through the GetSugInfo endpoint, with the same success,
        /// parse-failure and transport-failure outcomes as the other overloads.
        /// </summary>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXGetSugInfoResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXGetSugInfoRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXGetSugInfoResponse response = null;

            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.GetSugInfo, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXGetSugInfoResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    // Here sugsku, sugckkw and the quantities stay null and isGuaQiGoods false, so
                    // a caller showing the next pick must check flag first.
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXGetSugInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXGetSugInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion 平板-请求获取建议库位SKU

		#region 平板-挂起商品
        /// <summary>
        /// Posts to GuaQiGoods. On success the reply's nextckkw gives the next location; on either
        /// failure branch it stays null.
        /// </summary>
        public B2BXJECFJZXDataEntity.B2BXJECFJZXGuaQiGoodsResponse Execute(B2BXJECFJZXDataEntity.B2BXJECFJZXGuaQiGoodsRequest request)
        {
			B2BXJECFJZXDataEntity.B2BXJECFJZXGuaQiGoodsResponse response = null;

            HttpOperateResult wcResult = WebClientPost(B2BXJECFJZXMethodEnum.GuaQiGoods, request.InnerBody);

            if (wcResult.IsSuccess)
            {
                try
                {

                    response = JsonConvert.DeserializeObject<B2BXJECFJZXDataEntity.B2BXJECFJZXGuaQiGoodsResponse>(wcResult.Content);
                    response.InnerBody = wcResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BXJECFJZXDataEntity.B2BXJECFJZXGuaQiGoodsResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = wcResult.Content;
                }
            }
            else
            {
                // Built the same way as every other transport failure, so callers cannot tell from
                // code alone which endpoint failed; the message text carries the detail.
                response = new B2BXJECFJZXDataEntity.B2BXJECFJZXGuaQiGoodsResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + wcResult.Content;
                response.InnerBody = wcResult.Content;
            }            

            return response;
        }
		#endregion
	}

}
