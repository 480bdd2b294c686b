using System.Xml.Serialization;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    #region XJZXGetCaseCode请求类
    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XJZXGetCaseCodeRequest : BaseRequest
    {
        #region Properties

        /// <summary>
        /// 线上移库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 箱号类型(取字典data1) 按箱吗、原箱码、子母箱Y/N
        /// </summary>
        public string caseType { get; set; }
        

        /// <summary>
        /// 线下仓库分拣巷道
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public string userid { get; set; }

        #endregion

    }


    #endregion


    #region XJZXGetCaseCode返回类


    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XJZXGetCaseCodeResponse : BaseResponse
    {
        #region Properties


        /// <summary>
        /// 箱码
        /// </summary>
        public string caseCode { get; set; }



        #endregion

    }

    #endregion
}
