/*
 * Request and response for the ZCJJ customer difference details. The request names one comparison
 * bill by billId, and the reply lists one ZCJJDiffDetInfo per box.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request

    public class ZCJJFetchCustomerDiffDetListRequest : BaseRequest
    {
        /// <summary>
        /// 对比单号
        /// </summary>
        public string billId { set; get; }
    }

    #endregion

    #region Response
    public class ZCJJFetchCustomerDiffDetListResponse : BaseResponse
    {
        /// <summary>
        /// 客户数据明细集合
        /// </summary>
        public List<ZCJJDiffDetInfo> diffdetlist { set; get; }
    }

    /// <summary>
    /// One row per box; caseno is the only box-level field, and the customer is repeated on each
    /// row.
    /// </summary>
    public class ZCJJDiffDetInfo
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { set; get; }

        /// <summary>
        /// 客户名字
        /// </summary>
        public string customerName { set; get; }

        /// <summary>
        /// 箱号
        /// </summary>
        public string caseno { set; get; }
    }
    #endregion
}
