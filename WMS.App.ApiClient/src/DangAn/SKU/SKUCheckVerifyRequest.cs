namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 请求
    /// </summary>
    public class SKUCheckVerifyRequest : BaseRequest
    {
        /// <summary>
        /// 测试值
        /// </summary>
        public string inputValue { get; set; }
        /// <summary>
        /// 测试类型
        /// </summary>
        public string inputType { get; set; }
    }
}
