/*
 * Sends a POST to the server address with the call's parameters and signature in the query string
 * and the request JSON as body, returning the HTTP result without parsing it.
 */
using System;
using System.Collections.Generic;
using Velderex.ComService.NetCompact;
using WMS.APP.Core;
using HttpUtil = Velderex.ComService.HttpUtil;
using UrlUtil = Velderex.ComService.UrlUtil;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// Web请求客户端基类：按方法枚举同步发送签名的POST请求
    /// </summary>
    /// <typeparam name="T">派生的客户端类型</typeparam>
    public class BaseWebClient<T>
    {
        private const string Version = "1.0";
        private const string SignMethod = "md5";
        private const string AppKey = "YOUR_APP_KEY";
        private const string AppSecret = "YOUR_APP_SECRET";
        private const string Format = "json";

        /// <summary>
        /// 响应失败标识
        /// </summary>
        public const string RESPONSE_FLAG_FAILURE = ApiConsts.RESPONSE_FLAG_FAILURE;

        /// <summary>
        /// 响应成功标识
        /// </summary>
        public string RESPONSE_FLAG_SUCCESS { get { return ApiConsts.RESPONSE_FLAG_SUCCESS; } }

        /// <summary>
        /// 发送请求到服务器地址（LocalInfoUtil.GetServerAddress）
        /// </summary>
        /// <param name="enumMethod">请求方法，枚举的description描述是方法名(Method)</param>
        /// <param name="body">请求报文（request.InnerBody）</param>
        /// <returns>返回HTTP的响应结果</returns>
        protected HttpOperateResult WebClientPost(Enum enumMethod, string body)
        {
            Dictionary<string, string> requestParam = new Dictionary<string, string>();
            // The server method name comes from the description attached to the enum value.
            requestParam.Add("method", EnumUtil.GetEnumDescription(enumMethod));
            requestParam.Add("v", Version);
            requestParam.Add("sign_method", SignMethod);
            requestParam.Add("app_key", AppKey);
            requestParam.Add("format", Format);
            // Local time, to the second.
            requestParam.Add("timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Computed after every other parameter is added and before sign itself is, so the
            // signature covers method, v, sign_method, app_key, format and timestamp together with
            // the body; a parameter added after this line would not be part of it.
            requestParam.Add("sign", CheckSignature.get_sign(requestParam, body, AppSecret));
            return HttpUtil.Post(UrlUtil.BuildGetUrl(LocalInfoUtil.GetServerAddress(), requestParam), body, HttpUtil.HttpContectTime);
        }
    }
}
