using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点组箱扫描库位sku或箱码请求参数
    /// </summary>
    public class PDZXScanKwbySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 当前仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 任务id  
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string caseCode { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string loc { get; set; }

        /// <summary>
        /// SKU 或者条码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 是否扫描箱码  默认为false，扫描的是箱码要传true
        /// </summary>
        public bool isScanBox { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// 扫描数量（默认传1）
        /// </summary>
        public int qtyscan { get; set; }

        /// <summary>
        /// 序列码
        /// </summary>
        public string serialNum { get; set; }

        /// <summary>
        /// 序列名称
        /// </summary>
        public string serialName { get; set; }
    }
}
