/*
 * Holds the SKU info lookup result. Json.NET fills skuInfoList from the JSON key data, one
 * GetSkuInfoByScanListInfo per array element. Every row field, weights and box size included, is a
 * string, so numeric text arrives unconverted and a numeric JSON value is stored as its text form.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPXX
{
    [XmlRoot("response")]
    public class SPXXGetSkuInfoByScanResponse : BaseResponse
    {
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetSkuInfoByScanListInfo> skuInfoList { get; set; }
    }

    public class GetSkuInfoByScanListInfo
    {
        public string Sku { get; set; }
        public string NationSku { get; set; }
        public string ProvideSku { get; set; }
        public string ScanSku1 { get; set; }
        public string ScanSku2 { get; set; }
        public string ScanSku3 { get; set; }
        public string weight { get; set; }
        public string Unitweight { get; set; }
        public string BoxNetweight { get; set; }
        public string BoxGrossWeight { get; set; }
        public string BoxSize { get; set; }
    }
}
