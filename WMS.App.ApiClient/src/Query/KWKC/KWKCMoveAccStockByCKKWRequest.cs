/*
 * Move request for rows taken from the ckkw query. moveList uses GetAccStockByCKKWListInfo, so
 * each row can carry its batchCode, and isBatch is sent alongside the rows.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWKC
{
    [XmlRootAttribute("request")]
    public class KWKCMoveAccStockByCKKWRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string inLoc { get; set; }
        public bool isBatch { get; set; }
        public List<GetAccStockByCKKWListInfo> moveList { get; set; }
    }
}
