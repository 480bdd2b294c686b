/*
 * Request and reply shapes for a stock lookup by sku, ckkw, type and ckid, returning one int
 * quantity.
 */
namespace WMS.App.ApiClient.KuNei.XCSJ
{
    #region 内贸现场收件查询

    public class XCGetStockBySkuAndCKKWRequest : BaseRequest
    {
        #region Properties

        public string sku { get; set; } //条码
        public string ckkw { get; set; } //库位
        public string type { get; set; } //都是BD
        public string ckid { get; set; } //仓库


        #endregion
    }

    public class XCGetStockBySkuAndCKKWResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// Stays 0 when the reply omits it, which looks the same as a real zero stock.
        /// </summary>
        public int qty { get; set; } //数量

        #endregion
    }
    #endregion
}
