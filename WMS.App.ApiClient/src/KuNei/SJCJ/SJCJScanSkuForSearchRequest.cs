using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 单据扫描sku+库位或者总箱码格式(没有单据明细信息)
    /// </summary>
    public class SJCJScanSkuForSearchRequest : BaseRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billid { get;set;}

        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }


        /// <summary>
        /// 扫描的sku
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 扫描的库位
        /// </summary>
        public string inloc { get;set;}

        /// <summary>
        /// 扫描或录入的数量 当为箱码格式时，此数量无效
        /// </summary>
        public int num { get; set; }

        /// <summary>
        /// 扫描或录入的批次
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 扫描、键盘录入(false)
        /// </summary>
        public bool scanType { get; set; }
    }
}
