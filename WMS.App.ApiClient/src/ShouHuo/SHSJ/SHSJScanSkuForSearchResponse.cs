/*
 * Reply to ScanSkuForSearchInfo with the suggested location, the SKU and qtyPlan; because qtyPlan
 * is an int, a non-numeric JSON value makes the client return its failure response.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("response")]
    public class SHSJScanSkuForSearchResponse : BaseResponse
    {
        
        /// <summary>
        /// 建议库位
        /// </summary>
        public string sugckkw { get; set; }

        public string sku { get; set; }
        /// <summary>
        /// 应收
        /// </summary>
        public int qtyPlan { get; set; }

    }
}
