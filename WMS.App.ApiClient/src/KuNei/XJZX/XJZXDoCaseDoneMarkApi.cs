using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXDoCaseDoneMark请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXDoCaseDoneMarkRequest : BaseRequest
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


    #region DoCaseDoneMark返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXDoCaseDoneMarkResponse : BaseResponse
    {
        #region Properties
        
        #endregion

    }


    #endregion
}
