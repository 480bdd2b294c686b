/*
 * Parameters for the per-SKU stock query, posted through KWCXWebClient.Execute. Unlike the batch
 * and XCK variants, it also carries ckkq and isCaseCode, which stay null and false unless set.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRootAttribute("request")]
    public class KWCXGetAccStockBySkuRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string sku { get; set; }
        public string ckkq { get; set; }
        public bool fuzzyQuery { get; set; }
        public bool isCaseCode { get; set; }
        
    }
}
