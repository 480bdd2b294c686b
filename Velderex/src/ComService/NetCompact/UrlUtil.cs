using System;
using System.Collections.Generic;

namespace Velderex.ComService.NetCompact
{
	/// <summary>
	/// URL实用工具类（即 Velderex.ComService.UrlUtil）
	/// </summary>
	public static class UrlUtil
	{
		/// <summary>
		/// 构建GET方式的请求URL地址
		/// </summary>
		/// <param name="url">初始URL</param>
		/// <param name="parameters">参数队列</param>
		/// <returns>返回经过参数队列追加的完整URL请求地址</returns>
		public static string BuildGetUrl(string url, IDictionary<string, string> parameters)
		{
			// This forwards unchanged, so both namespaces build identical URLs and skip the same
			// empty keys and values.
			return ComService.UrlUtil.BuildGetUrl(url, parameters);
		}
	}
}
