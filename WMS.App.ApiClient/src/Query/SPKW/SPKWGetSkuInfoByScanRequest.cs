/*
 * Lookup parameters for the SKU location query: sku, ckkw, ckid, and an int count that is 0 when
 * unset.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPKW
{
    [XmlRootAttribute("request")]
    public class SPKWGetSkuInfoByScanRequest : BaseRequest
    {
        public string sku { get; set; }
        public string ckkw { get; set; }
        public int count { get; set; }
        public string ckid { get; set; }

    }
}
