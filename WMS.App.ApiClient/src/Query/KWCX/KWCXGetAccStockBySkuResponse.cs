/*
 * Holds the per-SKU stock query result and its row type. Json.NET maps the JSON key data onto
 * accstocklist, with each array element becoming a GetAccStockBySkuListInfo. The quantity fields
 * of that row are ints, so a quantity the reply gives in a form that can't convert to int makes
 * deserialization throw, and KWCXWebClient then returns its failure response. The same row type
 * goes back to the server in KWCXMoveAccStockBySkuRequest.moveList. HZInfo and HZBatchInfo each
 * pair an hzid with a list of rows of one of the two row types.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRoot("response")]
    public class KWCXGetAccStockBySkuResponse : BaseResponse
    {
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetAccStockBySkuListInfo> accstocklist { get; set; }
    }

    public class GetAccStockBySkuListInfo
    {
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string sku { get; set; }
        public string ckkw { get; set; }
        public string kwname { get; set; }
        public string billdate { get; set; }
        public int qtymove { get; set; }
        public int qty { get; set; }
        public int qtyvalid { get; set; }
        public int qtyout { get; set; }
        public int qtyin { get; set; }
        public int qtyoutb2b { get; set; }
        public int qtyinb2b { get; set; }
        public int qtytotal { get; set; }
        public int qtyvalidtotal { get; set; }
        public int qtyb2clocktotal { get; set; }

    }

    public class HZInfo
    {
        public string hzid { get; set; }

        public List<GetAccStockBySkuListInfo> HZlist { get; set; }
    }

    public class HZBatchInfo
    {
        public string hzid { get; set; }
        public List<GetAccStockBatchBySkuListInfo> HZlist { get; set; }
    }
}
