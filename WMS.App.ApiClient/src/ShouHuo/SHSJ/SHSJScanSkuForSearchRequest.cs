using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    /// <summary>
    /// Sent unchanged by SHSJWebClient.Execute; empty or null values are not rejected here, so the
    /// server decides.
    /// </summary>
    [XmlRootAttribute("request")]
    public class SHSJScanSkuForSearchRequest : BaseRequest
    {
        /// <summary>
        /// 板ID
        /// </summary>
        public string locbillid { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 工作仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 生产批次
        /// </summary>
        public string batchcode { get; set; }

    }
}
