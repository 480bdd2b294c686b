/*
 * Parameters for the stock query keyed by ckkw, posted by KWKCWebClient's Execute or Execute2;
 * isBatch is false unless set.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWKC
{
    [XmlRootAttribute("request")]
    public class KWKCGetAccStockByCKKWRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string ckkw { get; set; }
        public bool isBatch { get; set; }
    }
}
