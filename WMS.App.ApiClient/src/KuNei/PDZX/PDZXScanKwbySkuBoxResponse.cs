using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点组箱扫描库位sku或箱码返回参数
    /// </summary>
    public class PDZXScanKwbySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 库位扫描数量
        /// </summary>
        public string qtyloc { get; set; }

        /// <summary>
        /// 最后扫描的SKU信息
        /// </summary>
        public string lastsku { get; set; }
    }
}
