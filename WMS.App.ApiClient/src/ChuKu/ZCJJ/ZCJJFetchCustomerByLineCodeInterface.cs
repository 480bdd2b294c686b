using System.Collections.Generic;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request
    public class ZCJJFetchCustomerByLineCodeRequest : BaseRequest
    {
        /// <summary>
        /// 线路编码
        /// </summary>
        public string linecode { set; get; }

    }
    #endregion

    #region Responst
    /// <summary>
    /// customerList is null when the key is absent, and an empty list when the server sends [].
    /// Handle both before listing customers.
    /// </summary>
    public class ZCJJFetchCustomerByLineCodeResponse : BaseResponse
    {
        /// <summary>
        /// 客户档案集合
        /// </summary>
        public List<CustomerListInfo> customerList { set; get; }
    }

    /// <summary>
    /// Status is a string, so compare it with "0" or "1" as text. Newtonsoft matches these
    /// Pascal-case names to JSON keys case-insensitively when reading.
    /// </summary>
    public class CustomerListInfo 
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 线路编码
        /// </summary>
        public string LineCode { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户名字
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 0-disabled,1-enabled
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
    #endregion
}
