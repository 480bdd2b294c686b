/*
 * Request and reply shapes for finishing an XCSJ bill: the request names the bill plus the
 * warehouse, hzId, user, PDA and billType context.
 */
namespace WMS.App.ApiClient.KuNei.XCSJ
{
    #region 内贸现场收件查询

    public class XCSJFinishBillIdRequest : BaseRequest
    {
        #region Properties
        /// <summary>
        /// 当前选择单据号
        /// </summary>
        public string billId { get; set; }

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
        /// <summary>
        /// 当前PDAID
        /// </summary>
        public string pdaId { get; set; }

        public string billType { get; set; }


        #endregion
    }

    /// <summary>
    /// Declares no fields, so whether the finish worked is read only from what BaseResponse
    /// carries.
    /// </summary>
    public class XCSJFinishBillIdResponse : BaseResponse
    {
        #region Properties
        #endregion
    }
    #endregion
}
