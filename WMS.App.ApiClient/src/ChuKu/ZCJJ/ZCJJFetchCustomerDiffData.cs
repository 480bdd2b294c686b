using System.Collections.Generic;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request
    public class ZCJJFetchCustomerDiffDataRequest : BaseRequest
    {
        /// <summary>
        /// 对比单号
        /// </summary>
        public string billId { set; get; }

    }   
    #endregion

    #region Response
    public class ZCJJFetchCustomerDiffDataResponse : BaseResponse
    {
        /// <summary>
        /// 客户数据比对结果集合
        /// </summary>
        public List<ZCJJDiffDataInfo> diffdatalist { set; get; }
    }

    /// <summary>
    /// The three counts are stored exactly as the server sends them. This client does not derive
    /// qtyDiff from qtyAll and qtyOut, and a missing key reads as 0.
    /// </summary>
    public class ZCJJDiffDataInfo 
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { set; get; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { set; get; }
        /// <summary>
        /// 出库总箱数
        /// </summary>
        public int qtyAll { set; get; }
        /// <summary>
        /// 扫描总箱数
        /// </summary>
        public int qtyOut { set; get; }
        /// <summary>
        /// 差异箱数
        /// </summary>
        public int qtyDiff { set; get; }
    }
    #endregion
}
