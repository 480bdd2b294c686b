/*
 * Defines the 补正作业 task-list call. The request filters by ckid, hzid and userid, and the reply
 * gives totals plus one BZZXNotPurBillIdListInfo row per bill. BZZXWebClient posts the request and
 * fills the reply from the JSON text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    /// <summary>
    /// 补正作业-任务列表
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class BZZXGetNotPurBillIdListRequest : BaseRequest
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
    }

    /// <summary>
    /// 补正作业-任务列表-响应
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class BZZXGetNotPurBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// Totals arrive as text. Parse them before comparing or adding, because as strings "10"
        /// sorts before "9".
        /// </summary>
        public string billcounttotal { get; set; }
        public string skucounttotal { get; set; }
        /// <summary>
        /// This stays null when the reply has no notebilllist key, so check it before iterating.
        /// </summary>
        public List<BZZXNotPurBillIdListInfo> notebilllist { get; set; }
    }
    /// <summary>
    /// One bill row from the list. Every field, including the plan totals, is kept as the string
    /// the server sent.
    /// </summary>
    public class BZZXNotPurBillIdListInfo
    {
        public string billid { get; set; }
        public string syncbillid { get; set; }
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
    }
}
