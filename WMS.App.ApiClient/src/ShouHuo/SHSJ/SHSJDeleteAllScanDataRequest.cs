/*
 * Request that SHSJWebClient posts under DeleteAllScanData to clear scan records for a board, SKU
 * and batch, or for the whole board when isDeteleAll is set; XmlSerializer writes it with a
 * "request" root element.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("request")]
    public class SHSJDeleteAllScanDataRequest : BaseRequest
    {
        /// <summary>
        /// 板ID
        /// </summary>
        public string stockbillid { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { get; set; }
        /// <summary>
        /// 是否删除板号所有扫描
        /// </summary>
        public bool isDeteleAll { get; set; }

        public string userid { get; set; }
    }
}
