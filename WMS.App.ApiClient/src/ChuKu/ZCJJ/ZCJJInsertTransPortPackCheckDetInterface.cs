namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request

    public class ZCJJInsertTransPortPackCheckDetRequest : BaseRequest
    {
        /// <summary>
        /// 对比单号
        /// </summary>
        public string billId { set; get; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string casecode { set; get; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customercode { set; get; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string userid { set; get; }
    }

    #endregion

    #region Response
    /// <summary>
    /// Both counts stay 0 when the keys are absent. That cannot be told apart from a real zero
    /// without InnerBody.
    /// </summary>
    public class ZCJJInsertTransPortPackCheckDetResponse : BaseResponse
    {
        /// <summary>
        /// 大箱数量
        /// </summary>
        public int bigcount { set; get; }

        /// <summary>
        /// 小箱数量
        /// </summary>
        public int smallcount { set; get; }

    }
    #endregion
}
