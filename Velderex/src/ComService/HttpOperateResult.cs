using System;

namespace Velderex.ComService
{
	/// <summary>
	/// HTTP操作的结果
	/// </summary>
	public class HttpOperateResult
	{
		/// <summary>
		/// 请求是否成功
		/// </summary>
		public bool IsSuccess { get; set; }

		/// <summary>
		/// 响应的正文，失败时为错误信息
		/// </summary>
		public string Content { get; set; }
	}
}
