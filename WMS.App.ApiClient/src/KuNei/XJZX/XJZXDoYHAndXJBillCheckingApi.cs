using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXDoYHAndXJBillChecking请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXDoYHAndXJBillCheckingRequest : BaseRequest
    {
        #region Properties


        /// <summary>
        /// 
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string userId { get; set; }


        #endregion

    }


    #endregion


    #region DoYHAndXJBillChecking返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXDoYHAndXJBillCheckingResponse : BaseResponse
    {
        #region Properties


        #endregion

    }


    #endregion
}
