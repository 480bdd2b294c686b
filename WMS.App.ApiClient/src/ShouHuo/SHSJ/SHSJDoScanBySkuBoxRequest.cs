/*
 * Request for the DoScanBySkuBox call that SHSJWebClient posts. It carries one scanned value in
 * inputValue along with the board (locbillid), batch, the ckkw location fields and the operator.
 * Two flags mark inputValue as a unique code or ask for a unique-code fallback when the scan
 * fails.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("request")]
    public class SHSJDoScanBySkuBoxRequest : BaseRequest
    {
        public string dirId { get; set; }

        /// <summary>
        /// This is an int, so it is 0 when it is never assigned.
        /// </summary>
        public int scanqty { get; set; }
        public string userid { get; set; }
        public string receiveCkkw { get; set; }
        public string ckkw { get; set; }
        /// <summary>
        /// 建议库位
        /// </summary>
        public string sugCkkw { get; set; }
        /// <summary>
        /// 条形码
        /// </summary>
        public string inputValue { get; set; }

        /// <summary>
        /// 生产批次
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 板ID
        /// </summary>
        public string locbillid { get; set; }
        
        /// <summary>
        /// 输入的SKU
        /// </summary>
        public string inputSku { get; set; }

        /// <summary>
        /// 是否是Unicode码
        /// </summary>
        public bool isUnicode { get; set; }
        /// <summary>
        /// 扫描失败，自动推荐唯一码扫描
        /// </summary>
        public bool isFollowUnicode { get; set; }
    }
}
