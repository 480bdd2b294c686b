/*
 * Sends the ZTSJ requests and turns the replies into typed responses, using the same flow as
 * MPSHWebClient. It posts request.InnerBody to WebClientPost with a ZTSJMethodEnum value and
 * deserializes a successful reply with Json.NET. Otherwise it builds a failure response with code
 * "-1". Replies are read as JSON, and the XmlRoot attributes on several response classes only
 * affect XmlSerializer. Every path keeps the raw content in InnerBody, and an exception from
 * WebClientPost itself is not caught here.
 */
using VeldeRex.Commons.Util;
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    /// <summary>
    /// Inherits WebClientPost and RESPONSE_FLAG_FAILURE from BaseWebClient. The request type alone
    /// selects which overload, and so which endpoint, is used.
    /// </summary>
    public class ZTSJWebClient : BaseWebClient<ZTSJWebClient>
    {
        /// <summary>
        /// Posts under YuYueKuWei. GoodsList stays null on both failure paths and also when a
        /// parsed reply has no goods key, so callers should not assume a list.
        /// </summary>
        public YuYueKuWeiResponse Execute(YuYueKuWeiRequest request)
        {
            YuYueKuWeiResponse response = null;

            HttpOperateResult result = WebClientPost(ZTSJMethodEnum.YuYueKuWei, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    // Empty content or a literal null yields a null response. The InnerBody
                    // assignment below then throws and lands in the catch.
                    response = JsonConvert.DeserializeObject<YuYueKuWeiResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // The message means deserializing the returned result failed. The raw content
                    // is kept so the bad reply can still be inspected.
                    response = new YuYueKuWeiResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // HTTP-level failure. The content is appended to the "remote request error"
                // message, so content "500" yields "远程请求错误。500".
                response = new YuYueKuWeiResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // A parsed reply's flag is passed through untouched; checking it is left to the
            // caller.
            return response;
        }

        /// <summary>
        /// Posts the sjList rows under DoZTSJ. Returned rows arrive in GoodsList, which is null
        /// whenever a failure response is built here.
        /// </summary>
        public DoZTSJResponse Execute(DoZTSJRequest request)
        {
            DoZTSJResponse response = null;

            HttpOperateResult result = WebClientPost(ZTSJMethodEnum.DoZTSJ, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DoZTSJResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new DoZTSJResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new DoZTSJResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under ModifyLoc. The response has only BaseResponse fields, so flag and message
        /// are the entire outcome.
        /// </summary>
        public ZTSJModifyLocResponse Execute(ZTSJModifyLocRequest request)
        {
            ZTSJModifyLocResponse response = null;

            HttpOperateResult result = WebClientPost(ZTSJMethodEnum.ModifyLoc, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZTSJModifyLocResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new ZTSJModifyLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZTSJModifyLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts a single tpId under ModifyTp. The outcome is carried only by the BaseResponse
        /// fields.
        /// </summary>
        public ZTSJModifyTpResponse Execute(ZTSJModifyTpRequest request)
        {
            ZTSJModifyTpResponse response = null;

            HttpOperateResult result = WebClientPost(ZTSJMethodEnum.ModifyTp, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZTSJModifyTpResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new ZTSJModifyTpResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZTSJModifyTpResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts under TpOnToLoc. GoodsList and traceId are null on either failure path, and a
        /// parsed reply missing either key leaves that member null too.
        /// </summary>
        public ZTSJTpOnToLocResponse Execute(ZTSJTpOnToLocRequest request)
        {
            ZTSJTpOnToLocResponse response = null;

            HttpOperateResult result = WebClientPost(ZTSJMethodEnum.TpOnToLoc, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<ZTSJTpOnToLocResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new ZTSJTpOnToLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZTSJTpOnToLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// Same flow as the DoZTSJ overload, but posted under DoZTSJNC. The two request types are
        /// distinct classes, so the argument's type fixes which endpoint is hit.
        /// </summary>
        public DoZTSJNCResponse Execute(DoZTSJNCRequest request)
        {
            DoZTSJNCResponse response = null;

            HttpOperateResult result = WebClientPost(ZTSJMethodEnum.DoZTSJNC, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DoZTSJNCResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new DoZTSJNCResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new DoZTSJNCResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

    }
}
