using System;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 返回
    /// </summary>
    public class SKUCheckVerifyResponse : BaseResponse
    {
        /// <summary>
        /// 测试值
        /// </summary>
        public string inputValue { get; set; }
        /// <summary>
        /// 测试类型
        /// </summary>
        public string inputType { get; set; }
        /// <summary>
        /// 商品代码
        /// </summary>
        public System.String Spdm { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public System.String Spmc { get; set; }
        /// <summary>
        /// 颜色代码
        /// </summary>
        public System.String Ysdm { get; set; }
        /// <summary>
        /// 颜色名称
        /// </summary>
        public System.String Ysmc { get; set; }
        /// <summary>
        /// 尺码代码
        /// </summary>
        public System.String Cmdm { get; set; }
        /// <summary>
        /// 尺码名称
        /// </summary>
        public System.String Cmmc { get; set; }
        /// <summary>
        /// 条码数
        /// </summary>
        public System.String Qty { get; set; }
        /// <summary>
        /// 款色
        /// </summary>
        public System.String QtySku { get; set; }
        /// <summary>
        /// 原单号
        /// </summary>
        public string OrigBillId { get; set; }
    }
}
