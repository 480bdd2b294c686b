/*
 * Request and response bodies for the XXHB case task list. The request names the ckid, hzid and
 * userid, and the reply carries totals plus one XXHBStockPurBillIdListInfo per bill.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu
{
    #region Request
    [XmlRoot("request")]
    public class XXHBGetCaseBillIdListRequest : BaseRequest
    {
        public string ckid { set; get; }

        public string hzid { set; get; }

        public string userid { set; get; }
    }
    #endregion

    #region Response

    [XmlRoot("response")]
    public class XXHBGetCaseBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// Both totals are strings, so callers must parse them before doing arithmetic.
        /// </summary>
        public string billcounttotal { set; get; }
        public string casecounttotal { set; get; }
        public List<XXHBStockPurBillIdListInfo> billlist { set; get; }

    }

    /// <summary>
    /// Every field is a string, including dates and case totals, so no date or number format is
    /// checked when the reply is parsed.
    /// </summary>
    public class XXHBStockPurBillIdListInfo
    {
        public string billid { set; get; }
        public string customercode { set; get; }
        public string customername { set; get; }
        public string billdate { set; get; }
        public string createdate { set; get; }
        public string createemp { set; get; }
        public string ckid { set; get; }
        public string ckname { set; get; }
        public string hzid { set; get; }
        public string hzname { set; get; }
        public string memo { set; get; }
        public string smallcasetotalnum { set; get; }
        public string bigcasetotalnum { set; get; }
    }
    #endregion
}
