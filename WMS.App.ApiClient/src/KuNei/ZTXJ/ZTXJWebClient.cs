/*
 * Sends the three ZTXJ calls, HandCasecode, TpMoveToLoc and UnbindCase, each through an Execute
 * overload picked by request type. Every overload posts request.InnerBody with its ZTXJMethodEnum
 * member through the inherited WebClientPost, deserializes the JSON reply into the matching
 * response type and keeps the raw reply in InnerBody. A reply that cannot be parsed, or a post
 * that fails, instead returns a new response with RESPONSE_FLAG_FAILURE, code "-1" and a fixed
 * message; for a failed post, that message is followed by the transport text.
 */
using System;
using System.Xml.Serialization;
using Velderex.ComService.Cache;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZTXJ
{
    /// <summary>
    /// 此类为客户端连接服务端口端
    /// </summary>
    public class ZTXJWebClient : BaseWebClient<ZTXJWebClient>
    {
        #region 01根据箱号，获取信息
        /// <summary>
        /// 01根据箱号，获取信息
        /// </summary>
        /// <param name="request"></param>
        public ZTXJHandCasecodeResponse Execute(ZTXJHandCasecodeRequest request)
        {
            ZTXJHandCasecodeResponse response = null;
            // Only InnerBody is posted; this method does not read the request's casecode property.
            HttpOperateResult operateResult = WebClientPost(ZTXJMethodEnum.HandCasecode, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // qtyPlan is an int, so a non-numeric value in the reply throws here and is
                    // reported through the catch as a parse failure.
                    response = JsonConvert.DeserializeObject<ZTXJHandCasecodeResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ZTXJHandCasecodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Unlike the CKPD ScanKwbySkuBox call, no timeout text is rewritten here, so
                // message holds the prefix followed by the raw transport text.
                response = new ZTXJHandCasecodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 02TpMoveToLoc
        /// <summary>
        /// TpMoveToLoc
        /// </summary>
        /// <param name="request"></param>
        public ZTXJTpMoveToLocResponse Execute(ZTXJTpMoveToLocRequest request)
        {
            ZTXJTpMoveToLocResponse response = null;
            // ZTXJTpMoveToLocResponse declares no fields of its own, so on success only
            // BaseResponse members and InnerBody carry information.
            HttpOperateResult operateResult = WebClientPost(ZTXJMethodEnum.TpMoveToLoc, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZTXJTpMoveToLocResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ZTXJTpMoveToLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new ZTXJTpMoveToLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 03UnbindCase
        /// <summary>
        /// UnbindCase
        /// </summary>
        /// <param name="request"></param>
        public ZTXJUnbindCaseResponse Execute(ZTXJUnbindCaseRequest request)
        {
            ZTXJUnbindCaseResponse response = null;
            // The cases in the request's list field reach the server only as far as InnerBody
            // contains them; this method reads nothing else from the request.
            HttpOperateResult operateResult = WebClientPost(ZTXJMethodEnum.UnbindCase, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // The reply has one traceId and one sku, even when the request lists several
                    // cases.
                    response = JsonConvert.DeserializeObject<ZTXJUnbindCaseResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new ZTXJUnbindCaseResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new ZTXJUnbindCaseResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                // InnerBody gets the same transport text as message, without the prefix.
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
    }
}
