using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    ///单据扫描sku+库位总箱码格式(没有单据明细信息)返回参数
    /// </summary>
    public class SJCJScanSkuForSearchResponse : BaseResponse
    {
        /// <summary>
        /// 返回的SKU信息
        /// </summary>
        public string lastsku { get; set; }

        /// <summary>
        /// 返回的库位信息
        /// </summary>
        public string inloc { get; set; }

        /// <summary>
        /// sku的价格
        /// </summary>
        public string dprice { get; set; }

        /// <summary>
        /// SKU包装数量
        /// </summary>
        public int qtypack { get; set; }
    }
}
