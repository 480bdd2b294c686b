/*
 * Result of the batch stock lookup. Json.NET fills accstocklist from the JSON key data and leaves
 * it null when the reply has no such key.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRoot("response")]
    public class KWCXGetAccStockBatchBySkuResponse : BaseResponse
    {
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetAccStockBatchBySkuListInfo> accstocklist { get; set; }
    }
}
