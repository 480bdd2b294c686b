namespace Velderex.ComService
{
	/// <summary>
	/// 下载任务模型
	/// </summary>
	public class DownloadInstructions
	{
		/// <summary>
		/// 下载地址数组
		/// </summary>
		private string[] urls;
		/// <summary>
		/// 保存的目标目录
		/// </summary>
		private string destination;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="urls">下载地址</param>
		/// <param name="destination">保存目录</param>
		public DownloadInstructions(string[] urls, string destination)
		{
			// The array reference is stored as passed. Later changes to the caller's array show
			// through URLs.
			this.urls = urls;
			this.destination = destination;
		}

		/// <summary>
		/// 返回传入构造函数的下载地址
		/// </summary>
		public string[] URLs
		{
			get
			{
				// Each read returns a new copy, so callers cannot change the stored list. A null
				// array throws here.
				return (string[])urls.Clone();
			}
		}

		/// <summary>
		/// 返回传入构造函数的保存目录
		/// </summary>
		public string Destination
		{
			get
			{
				return destination;
			}
		} 
	}
}
