using WMS.App.ApiClient.Archives;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 请求
    /// </summary>
    public class SKUCheckRequest : BaseRequest
    {
        /// <summary>
        /// 条码内容
        /// </summary>
        public string inputSku { get; set; }
        /// <summary>
        /// 仓库Code
        /// </summary>
        public string ckid { get; set; }
    }
}
