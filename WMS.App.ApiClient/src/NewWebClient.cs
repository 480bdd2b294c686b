/*
 * Sends one signed request to the server and turns the reply into a typed response object.
 * ExecuteAsync serializes the request into InnerBody and builds a parameter dictionary signed over
 * that body. It then posts the body to a URL made from the server address plus those parameters,
 * and deserializes the reply. Failures while preparing, on the network or while parsing come back
 * as a response with code "-1" and flag "failure". WebClientUtil hands out a new instance behind
 * IWebClient.
 */
using Velderex.ComService.NetCompact;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WMS.APP.Core;

namespace WMS.App.ApiClient
{
    class WebClient : IWebClient
    {
        /// <summary>
        /// Static, so each constructor call overwrites the address shared by all instances with the
        /// value LocalInfoUtil returns at that moment.
        /// </summary>
        private static string PostUrl = string.Empty;
        private static string Version = "1.0";
        private static string SignMethod = "md5";
        private static string AppKey = "YOUR_APP_KEY";
        private static string AppSecret = "YOUR_APP_SECRET";
        private static string Format = "json";

        public WebClient()
        {
            //获取服务器地址
            PostUrl = APP.Core.LocalInfoUtil.GetServerAddress();
        }
        public async Task<TResponse> ExecuteAsync<TResponse, TRequest>(Enum enumMethod, TRequest request, int requestTimeout=300000)
            where TResponse : BaseResponse, new()
            where TRequest : BaseRequest, new()
        {
            //将请求报文赋值到InnerBody内部属性
            request.InnerBody = JsonParser.ToJson(request, true);

            #region 准备请求内容
            Dictionary<string, string> requestParam = new Dictionary<string, string>();
            try
            {
                string methodName = EnumUtil.GetEnumDescription(enumMethod);
                requestParam.Add("method", methodName);
                requestParam.Add("v", Version);
                requestParam.Add("sign_method", SignMethod);
                requestParam.Add("app_key", AppKey);
                requestParam.Add("format", Format);
                // Local clock time formatted to whole seconds; it is part of the set of entries
                // the signature is computed from.
                requestParam.Add("timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // get_sign receives the six entries added above, the serialized body and AppSecret
                // before "sign" itself exists in the dictionary, so an entry added after this line
                // would not be among its inputs.
                requestParam.Add("sign", CheckSignature.get_sign(requestParam, request.InnerBody,AppSecret));
            }
            catch (Exception ex)
            {

                // Anything thrown while reading the enum description or signing ends up here, and
                // no request is sent.
                TResponse responseError = new TResponse();
                responseError.code = "-1";
                responseError.flag = "failure";
                responseError.message = "服务请求前出错：" + ex.Message;
                return responseError;
            }
            #endregion

            #region 发出请求
            // The signed parameters travel in the URL while the JSON body is posted; the timeout
            // defaults to 300000 and is passed through unchanged.
            HttpOperateResult result = await HttpUtil.PostAsync(UrlUtil.BuildGetUrl(PostUrl, requestParam), request.InnerBody, requestTimeout);
            TResponse response = default(TResponse);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TResponse>(result.Content);
                }
                catch (Exception ex)
                {
                    TResponse responseError = new TResponse();
                    responseError.code = "-1";
                    responseError.flag = "failure";
                    // The raw reply is kept in InnerBody so the caller can still see what the
                    // server actually sent.
                    responseError.message = "返回结果反序列化失败" + ex.Message;
                    responseError.InnerBody = result.Content;
                    response = responseError;
                }
            }
            else
            {
                TResponse responseError = new TResponse();
                responseError.code = "-1";
                responseError.flag = "failure";
                // Unlike the parse-failure message, this text does not include result.Content,
                // which is only kept in InnerBody.
                responseError.message = "网络请求返回失败，请检查网络";
                responseError.InnerBody = result.Content;
                response = responseError;
            }
            return response;
            #endregion
        }

    }

    /// <summary>
    /// WebClient工厂.
    /// </summary>
    public static class WebClientUtil
    {
        /// <summary>
        /// 得到默认的IWebClient.
        /// </summary>
        /// <returns>IWebClient</returns>
        public static IWebClient CreateDefaultWebClient()
        {
            return new WebClient();
        }
    }
}
