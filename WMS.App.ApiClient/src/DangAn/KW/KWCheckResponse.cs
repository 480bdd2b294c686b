using WMS.App.ApiClient.Archives;

namespace WMS.App.ApiClient.DangAn.KW
{
    /// <summary>
    /// 返回
    /// </summary>
    public class KWCheckResponse : BaseResponse
    {
        /// <summary>
        /// 商品sku
        /// </summary>
        public string LocSku { get; set; }
        /// <summary>
        /// 库位名称
        /// </summary>
        public string LocName { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WHID { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 下载的最新时间戳
        /// </summary>
        public long SyncTimestamp { get; set; }
    }
}
