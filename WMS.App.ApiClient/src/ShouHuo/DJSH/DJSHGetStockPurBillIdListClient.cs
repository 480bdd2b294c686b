/*
 * Defines the 单据收货 bill-list call. The request filters by ckid, hzid, userid and customerId, and
 * the reply gives totals plus a list of DJSHStockPurBillIdListInfo rows. DJSHWebClient posts the
 * request and fills the reply from the JSON text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    /// <summary>
    /// 单据收货列表
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class DJSHGetStockPurBillIdListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主编码
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string customerId { get; set; }
    }

    /// <summary>
    /// 单据收货列表
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class DJSHGetStockPurBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// 总单据数
        /// </summary>

        public string billcounttotal { get; set; }
        /// <summary>
        /// This is text like the other totals, so parse it before comparing, because as strings
        /// "10" sorts before "9".
        /// </summary>
        public string skucounttotal { get; set; }
        /// <summary>
        /// This is null if the reply has no stockbilllist key.
        /// </summary>
        public List<DJSHStockPurBillIdListInfo> stockbilllist { get; set; }
    }
    public class DJSHStockPurBillIdListInfo
    {
        public string billid { get; set; }
        public string origbillid { get; set; }
        /// <summary>
        /// Its casing differs from billid, but Json.NET matches names without regard to case by
        /// default, so a syncbillid key still binds here.
        /// </summary>
        public string syncBillId { get; set; }
        public string billdate { get; set; }
        public string createdate { get; set; }
        public string createemp { get; set; }
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string memo { get; set; }
        public string planskutotalnum { get; set; }
        public string plancasetotalnum { get; set; }

        /// <summary>
        /// Both fields stay strings as sent. InBlackList is not turned into a bool here, so callers
        /// must compare its text themselves.
        /// </summary>
        public string InBlackList { get; set; }
        public string InBlackReason { get; set; }
    }
}
