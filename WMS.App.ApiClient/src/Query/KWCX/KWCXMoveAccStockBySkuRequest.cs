/*
 * Move request whose moveList uses the same GetAccStockBySkuListInfo row type as the per-SKU query
 * result, so rows read from that response fit in directly; inLoc is sent alongside.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRootAttribute("request")]
    public class KWCXMoveAccStockBySkuRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string inLoc { get; set; }
        public List<GetAccStockBySkuListInfo> moveList { get; set; }
    }
}
