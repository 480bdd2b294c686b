/*
 * Request and reply shapes for scanning a SKU into an XCSJ bill. The request sends bill, location,
 * sku, batchCode, two int quantities and a bool scanType with user, PDA and billType, and the
 * reply echoes sku and batchCode with quantity totals.
 */
namespace WMS.App.ApiClient.KuNei.XCSJ
{
    #region 内贸现场收件查询

    public class XCSJSkuScanRequest : BaseRequest
    {
        #region Properties

        public string billId { get; set; }

        public string location { get; set; }

        public string sku { get; set; }

        public string batchCode { get; set; }

        public int qtyTotal { get; set; }

        public int qty { get; set; }

        public bool scanType { get; set; }
        /// <summary>
        /// 当前用户ID
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// 当前PDAID
        /// </summary>
        public string pdaId { get; set; }

        public string billType { get; set; }

        #endregion
    }

    /// <summary>
    /// qtyTotal and qtyLoc come back as strings although the request sends quantities as ints, so
    /// callers parse them before comparing.
    /// </summary>
    public class XCSJSkuScanResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// 
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string qtyTotal { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string qtyLoc { get; set; }

        #endregion
    }
    #endregion
}
