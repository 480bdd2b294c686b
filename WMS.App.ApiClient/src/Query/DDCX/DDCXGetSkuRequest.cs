using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.DDCX
{
    /// <summary>
    /// Uses the same ckid, hzid and userid trio as the other query requests, plus the bill number.
    /// </summary>
    [XmlRoot("request")]
    public class DDCXGetSkuRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string billId { get; set; }
    }
}
