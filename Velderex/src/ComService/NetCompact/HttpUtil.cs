using System;
using System.Threading.Tasks;

namespace Velderex.ComService.NetCompact
{
	/// <summary>
	/// HTTP操作实用工具类（异步）
	/// </summary>
	public static class HttpUtil
	{
		/// <summary>
		/// 异步创建POST方式的HTTP请求
		/// </summary>
		/// <param name="url">请求的URL地址</param>
		/// <param name="postContent">请求的正文</param>
		/// <param name="timeout">超时时间（毫秒）</param>
		/// <returns>返回HTTP的响应结果</returns>
		public static Task<HttpOperateResult> PostAsync(string url, string postContent, int timeout)
		{
			// The blocking request runs on a thread-pool thread. Failures still arrive in the
			// result rather than as a faulted task.
			return Task.Run(() => ComService.HttpUtil.Post(url, postContent, timeout));
		}
	}
}
