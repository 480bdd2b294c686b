/*
 * Sends HTTP requests with HttpWebRequest and returns the response body as text in an
 * HttpOperateResult. Get and both Post overloads go through RequestCore; the dictionary overload
 * of Post first form-encodes its pairs with ConcatRequestData. Exceptions raised inside
 * RequestCore's try do not reach the caller: they become IsSuccess false, with the details stored
 * in Content.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

namespace Velderex.ComService
{
	/// <summary>
	/// HTTP操作实用工具类
	/// </summary>
	public static class HttpUtil
	{
		/// <summary>
		/// 接口请求的超时时间（毫秒），下载档案等耗时操作前会调大
		/// </summary>
		public static int HttpContectTime { get; set; } = 300000;

		/// <summary>
		/// 创建GET方式的HTTP请求
		/// </summary>
		/// <param name="url">请求的URL地址</param>
		/// <returns>返回HTTP的响应结果</returns>
		public static HttpOperateResult Get(string url)
		{
			// Passes an empty body, so RequestCore writes none, and fixes the timeout at 300000 ms
			// (five minutes).
			return RequestCore(url, false, "", 300000);
		}

		/// <summary>
		/// 创建POST方式的HTTP请求
		/// </summary>
		/// <param name="url">请求的URL地址</param>
		/// <param name="parameters">随同请求POST的参数名称及参数值字典</param>
		/// <returns>返回HTTP的响应结果</returns>
		public static HttpOperateResult Post(string url, IDictionary<string, string> parameters)
		{
			// Pairs with an empty key or value are dropped, so an all-empty dictionary yields an
			// empty body and the POST goes out with no request stream written.
			string postContent = ConcatRequestData(parameters);

			return Post(url, postContent);
		}
		
		/// <summary>
		/// 创建POST方式的HTTP请求
		/// </summary>
		/// <param name="url">请求的URL地址</param>
		/// <param name="postContent">请求的正文</param>
		/// <param name="timeout">超时时间（毫秒）</param>
		/// <returns>返回HTTP的响应结果</returns>
		public static HttpOperateResult Post(string url, string postContent, int timeout = 300000)
		{
			return RequestCore(url, true, postContent, timeout);
		}

        /// <summary>
        /// 将请求数据转为POST正文字符串
        /// </summary>
        /// <param name="parameters">post请求数据</param>
        /// <returns>返回转换后的字符串</returns>
        public static string ConcatRequestData(IDictionary<string, string> parameters)
        {
            StringBuilder data = new StringBuilder();
            bool existPair = false;
            // Only the value is escaped with Uri.EscapeDataString; keys are appended as given.
            // Example: {a:"x y", b:"", c:"1"} gives "a=x%20y&c=1".
            foreach (KeyValuePair<string, string> kvp in parameters)
            {
                string key = kvp.Key;
                string value = kvp.Value;

                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    // existPair puts '&' only between kept pairs, so skipped entries leave no
                    // stray separator.
                    if (existPair)
                    {
                        data.Append("&");
                    }
                    data.Append(key);
                    data.Append("=");
                    data.Append(Uri.EscapeDataString(value));
                    existPair = true;
                }
            }

            return data.ToString();
        }

        /// <summary>
        /// 创建HTTP请求核心方法
        /// </summary>
        /// <param name="url">请求的URL地址</param>
        /// <param name="isPost">是否为POST的请求</param>
        /// <param name="postContent">请求的正文（如果为空，将不处理）</param>
        /// <param name="timeout">超时时间（毫秒）</param>
        /// <returns>返回HTTP的响应结果</returns>
        private static HttpOperateResult RequestCore(string url, bool isPost, string postContent, int timeout)
        {
            HttpOperateResult result = new HttpOperateResult();

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // Otherwise Method stays at the HttpWebRequest default, GET.
                if (isPost)
                    req.Method = "POST";
                req.KeepAlive = true;
                req.UserAgent = "WMS365.CE.3.0";
                req.Timeout = timeout;
                req.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
                req.AllowWriteStreamBuffering = true;

                // The body is encoded as UTF-8 to match the charset in ContentType, and it must be
                // written before GetResponse is called.
                if (!string.IsNullOrEmpty(postContent))
                {
                    byte[] data = Encoding.UTF8.GetBytes(postContent);
                    Stream sm = req.GetRequestStream();
                    sm.Write(data, 0, data.Length);
                    sm.Close();
                }

                // GetResponse throws WebException for error status codes, so those end in the
                // general catch with IsSuccess false.
                using (HttpWebResponse outResp = (HttpWebResponse)req.GetResponse())
                {
                    // The body is decoded as UTF-8 whatever charset the server declares.
                    Encoding outEncode = Encoding.UTF8;
                    using (Stream stream = outResp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream, outEncode);
                        string content = sr.ReadToEnd();
                        result.Content = content;
                        result.IsSuccess = true;

                        if (null != sr) sr.Close();
                        if (null != stream) stream.Close();
                    }
                    if (null != outResp) outResp.Close();
                }
            }
            catch (UriFormatException ex)
            {
                // WebRequest.Create raises this for a malformed url; Content then holds the url
                // and the stack trace, not the exception message.
                result.IsSuccess = false;
                result.Content = string.Format("Invalid URI：[{0}] {1}{2}", url, "\n", ex.StackTrace);
            }
            catch (Exception ex)
            {
                // Timeouts, network errors and error status codes land here, with the message
                // followed by the stack trace.
                result.IsSuccess = false;
                result.Content = ex.Message + "\n" + ex.StackTrace;
            }

            return result;
        }
	}
}
