using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZJYW
{
    /// <summary>
    /// billtype is a string here, unlike the int billType of GetBillSkuListRequest. XmlRoot only
    /// applies if XmlSerializer writes the body.
    /// </summary>
    [XmlRoot("request")]
    public class ZJYWGetBillListRequest : BaseRequest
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
        /// 单据类型
        /// </summary>
        public string billtype { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string billid { get; set; }
    }
}
