namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request

    public class ZCJJChkBoxNOIsBelongToCustomerRequest : BaseRequest
    {
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { set; get; }

        /// <summary>
        /// 客户
        /// </summary>
        public string customer { set; get; }
    }

    #endregion

    #region Response
    /// <summary>
    /// result is a string, so compare it with the codes as text, not as numbers.
    /// </summary>
    public class ZCJJChkBoxNOIsBelongToCustomerResponse : BaseResponse
    {
        /// <summary>
        /// 结果（0-BOXNO IS’NT BELONG CUSTOMER’;1-’FAIL’;2-’SUCCESS-SMALLBOX’;3-’SUCCESS -BIGBOX’;）
        /// </summary>
        public string result { set; get; }
    }
    #endregion
}
