/*
 * Response returning a sugckkw string with a sku string and an int qtyPlan.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("response")]
    public class THSJScanSkuForSearchResponse : BaseResponse
    {
        public string sugckkw { get; set; }
        public string sku { get; set; }
        public int qtyPlan { get; set; }
    }
}
