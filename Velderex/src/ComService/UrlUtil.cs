/*
 * Reads one query parameter from a URL string and builds GET URLs by appending form-encoded pairs.
 * BuildGetUrl chooses '?' or '&' depending on whether the url already contains '?', and BuildQuery
 * keeps only pairs with a non-empty key and value, escaping values but not keys.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Velderex.ComService
{
	/// <summary>
	/// URL实用工具类
	/// </summary>
	public static class UrlUtil
	{
		/// <summary>
		/// 获取Url参数队列的值
		/// </summary>
		/// <param name="url">Url地址</param>
		/// <param name="key">参数队列key</param>
		/// <returns>返回参数队列的值</returns>
		public static string GetQueryStringValue(string url, string key)
		{
			// The key matches case-insensitively, and the loop skips hits not preceded by '?' or
			// '&'. For key "id" in "?uid=1&id=2", the hit inside "uid=" is passed over and "2" is
			// returned. A hit at index 0 is accepted.
			int startIndex = url.IndexOf(key + "=", StringComparison.OrdinalIgnoreCase);
			while (startIndex > 0 && url[startIndex - 1] != '?' && url[startIndex - 1] != '&')
				startIndex = url.IndexOf(key + "=", startIndex + 1, StringComparison.OrdinalIgnoreCase);
			// An absent key gives an empty string; found values are returned without unescaping.
			if (startIndex < 0) return string.Empty;

			startIndex = url.IndexOf('=', startIndex);
			int endIndex = url.IndexOf('&', startIndex);
			// With no following '&', the value runs to the end of the url.
			if (endIndex < 0) return url.Substring(startIndex + 1);
			return url.Substring(startIndex + 1, endIndex-startIndex-1);
		}

		/// <summary>
		/// 构建GET方式的请求URL地址
		/// </summary>
		/// <param name="url">初始URL</param>
		/// <param name="parameters">参数队列</param>
		/// <returns>返回经过参数队列追加的完整URL请求地址</returns>
		public static string BuildGetUrl(string url, IDictionary<string, string> parameters)
		{
			// Null or empty parameters leave the url unchanged.
			if (null != parameters && parameters.Count > 0)
			{
				if (url.IndexOf("?") >= 0)
					url = url + "&" + BuildQuery(parameters);
				else
					url = url + "?" + BuildQuery(parameters);
			}
			return url;
		}

		/// <summary>
		/// 将表达数据的键值对队列进行组合（使用UTF8编码）
		/// </summary>
		/// <param name="parameters">参数队列</param>
		/// <returns>返回组合后的字符串</returns>
		public static string BuildQuery(IDictionary<string, string> parameters)
		{
			StringBuilder content = new StringBuilder();
			bool existPair = false;
			foreach (KeyValuePair<string, string> kvp in parameters)
			{
				string key = kvp.Key;
				string value = kvp.Value;
				if(!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value)) 
				{
					if(existPair) 
					{
						content.Append("&");
					}
					content.Append(key);
					content.Append("=");
					content.Append(Uri.EscapeDataString(value));
					existPair = true;
				}
			}
			return content.ToString();
		}
	}
}
