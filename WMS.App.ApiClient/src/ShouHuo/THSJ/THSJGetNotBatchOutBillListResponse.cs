/*
 * Response with two string totals and a notbilllist. Each row gives billid, syncbillid, billdate,
 * createdate, createemp, ckid/ckname, hzid/hzname, memo and two planned totals.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("response")]
    public class THSJGetNotBatchOutBillListResponse : BaseResponse
    {
        public string billcounttotal { get; set; }
        public string skucounttotal { get; set; }
        public List<THSJNotBatchOutBillListInfo> notbilllist { get; set; }
    }
    public class THSJNotBatchOutBillListInfo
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
        /// <summary>
        /// The dates and planned totals are strings here, unlike the int quantities in
        /// TBSHRKBillIdListInfo, so callers must parse them before use.
        /// </summary>
        public string planskutotalnum { get; set; }
        public string plancasetotalnum { get; set; }
    }
}
