using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXFinishBillId4Wav请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXFinishBillId4WavRequest : BaseRequest
    {
        #region Properties


        /// <summary>
        /// 
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 巷道单Id
        /// </summary>
        public string locBillId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string origBillId { get; set; }


        #endregion

    }


    #endregion


    #region FinishBillId4Wav返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXFinishBillId4WavResponse : BaseResponse
    {
        #region Properties

        #endregion

    }


    #endregion
}
