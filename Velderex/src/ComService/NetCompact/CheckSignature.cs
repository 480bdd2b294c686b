/*
 * Produces an uppercase hexadecimal MD5 signature by hashing the UTF-8 bytes of secret, sorted
 * key–value pairs, body and secret joined together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Velderex.ComService.NetCompact
{
	/// <summary>
	/// 请求签名实用工具类（md5）
	/// </summary>
	public static class CheckSignature
	{
		/// <summary>
		/// 计算请求签名：secret + 按参数名排序的参数名和参数值 + 请求正文 + secret，取MD5的大写十六进制
		/// </summary>
		/// <param name="parameters">请求参数（不含sign）</param>
		/// <param name="body">请求正文</param>
		/// <param name="secret">签名密钥</param>
		/// <returns>返回签名</returns>
		public static string get_sign(IDictionary<string, string> parameters, string body, string secret)
		{
			StringBuilder query = new StringBuilder(secret);
			// Ordinal ordering compares UTF-16 code units, so "B" sorts before "a" and culture
			// settings never change the order.
			foreach (KeyValuePair<string, string> kvp in parameters.OrderBy(p => p.Key, StringComparer.Ordinal))
			{
				// Pairs with an empty key or value are dropped entirely, so {"a":""} signs the
				// same as no parameters at all.
				if (!string.IsNullOrEmpty(kvp.Key) && !string.IsNullOrEmpty(kvp.Value))
					query.Append(kvp.Key).Append(kvp.Value);
			}
			query.Append(body).Append(secret);
			// The result is always 32 characters, because MD5 gives 16 bytes and
			// Convert.ToHexString writes two uppercase characters per byte.
			return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(query.ToString())));
		}
	}
}
