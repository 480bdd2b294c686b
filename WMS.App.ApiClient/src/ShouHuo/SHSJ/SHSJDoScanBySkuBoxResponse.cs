/*
 * Reply to DoScanBySkuBox, with per-item and total quantities held as strings. qtyscantotal is an
 * int, so a non-numeric JSON value makes parsing fail and the client returns its failure response.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("response")]
    public class SHSJDoScanBySkuBoxResponse : BaseResponse
    {
        
        /// <summary>
        /// 应收
        /// </summary>
        public string qtyplan { get; set; }

        public string qtyin { get; set; }

        /// <summary>
        /// 应收总数
        /// </summary>
        public string qtyplantotal { get; set; }

        /// <summary>
        /// 实收总数
        /// </summary>
        public string qtyintotal { get; set; }

        /// <summary>
        /// 本次扫描次数
        /// </summary>
        public int qtyscantotal { get; set; }
    }
}
