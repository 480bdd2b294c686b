namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request

    public class ZCJJCreateTransPortPackCheckMainTableRequest : BaseRequest
    {
        /// <summary>
        /// 仓库代码
        /// </summary>
        public string ckid { set; get; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string userid { set; get; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customercode { set; get; }

        /// <summary>
        /// 线路编码
        /// </summary>
        public string linecode { set; get; }
    }

    #endregion

    #region Response
    /// <summary>
    /// This billId is the 对比单号 that the insert, diff-data, diff-detail and check-detail requests
    /// later send as their own billId.
    /// </summary>
    public class ZCJJCreateTransPortPackCheckMainTableResponse : BaseResponse
    {
        /// <summary>
        /// 对比单号
        /// </summary>
        public string billId { set; get; }
    }
    #endregion
}
