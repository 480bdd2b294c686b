using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXPickBill请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXPickBillRequest : BaseRequest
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


    #region PickBill返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXPickBillResponse : BaseResponse
    {
        #region Properties


        #endregion

    }


    #endregion
}
