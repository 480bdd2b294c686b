/*
 * Request and reply shapes for the call that adds an XCSJ bill: the request names the warehouse
 * (ckId), hzId, user, PDA, jhkw and billType, with optional memo and moveReason text.
 */
namespace WMS.App.ApiClient.KuNei.XCSJ
{
    #region 内贸现场收件查询

    public class AddXCSJBillRequest : BaseRequest
    {
        #region Properties
        /// <summary>
        /// 当前仓库
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 当前红足ID
        /// </summary>
        public string hzId { get; set; }
        /// <summary>
        /// 当前用户ID
        /// </summary>
        public string userId { get; set; }

        public string jhkw { get; set; }
        /// <summary>
        /// 当前PDAID
        /// </summary>
        public string pdaId { get; set; }

        public string billType { get; set; }

        public string memo { get; set; }

        public string moveReason { get; set; }

        #endregion
    }

    /// <summary>
    /// Adds only billId to BaseResponse; the new bill's identifier is its one payload field.
    /// </summary>
    public class AddXCSJBillResponse : BaseResponse
    {
        #region Properties
        /// <summary>
        /// 现场收件单ID
        /// </summary>
        public string billId { get; set; }
        #endregion
    }
    #endregion
}
