/*
 * Request and reply for moving batch stock rows to one location: the request names the target
 * inLoc and lists the stock rows to move in moveList.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRoot("request")]
    public class KWCXMoveAccStockBatchBySkuRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 目标库位编码
        /// </summary>
        public string inLoc { get; set; }
        /// <summary>
        /// 移动sku库存信息  
        /// </summary>
        public List<GetAccStockBatchBySkuListInfo> moveList { get; set; }
    }

    /// <summary>
    /// This type adds no fields, so only flag, code and message from BaseResponse report the
    /// outcome.
    /// </summary>
    [XmlRoot("response")]
    public class KWCXMoveAccStockBatchBySkuResponse : BaseResponse
    {
    }
}
