using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXDoNextCaseCheck请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXDoNextCaseCheckRequest : BaseRequest
    {
        #region Properties


        /// <summary>
        /// 
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string sugBillId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string caseCode { get; set; }


        #endregion

    }


    #endregion


    #region DoNextCaseCheck返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXDoNextCaseCheckResponse : BaseResponse
    {
        #region Properties

        #endregion

    }


    #endregion
}
