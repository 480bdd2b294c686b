namespace WMS.App.ApiClient.DangAn.KW
{
    /// <summary>
    /// 请求
    /// </summary>
    public class KWCheckRequest : BaseRequest
    {
        /// <summary>
        /// 仓库Code
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// Location code posted to KWCheck together with ckId and isNeedDownload.
        /// </summary>
        public string location { get; set; }
        /// <summary>
        /// 是否需请求服务端数据下载
        /// </summary>
        public bool isNeedDownload { get; set; }
    }
}
