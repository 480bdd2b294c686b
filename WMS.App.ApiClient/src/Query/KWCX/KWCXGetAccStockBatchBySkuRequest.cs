/*
 * Request parameters for the batch stock lookup by SKU. KWCXWebClient's Execute overload for this
 * type posts them; fuzzyQuery is false unless set.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRootAttribute("request")]
    public class KWCXGetAccStockBatchBySkuRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string sku { get; set; }
        public bool fuzzyQuery { get; set; }
    }
}
