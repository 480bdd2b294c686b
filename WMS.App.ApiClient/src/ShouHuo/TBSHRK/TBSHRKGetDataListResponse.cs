/*
 * Response listing bills: two totals plus a billlist. Each row carries billid, ckid/ckname,
 * hzid/hzname, origBillId and syncBillId, shippingStyle, provideId/provideName, memo and a set of
 * integer quantity counters.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("response")]
    public class TBSHRKGetDataListResponse : BaseResponse
    {
        /// <summary>
        /// Both totals arrive as strings, so callers must parse them before doing arithmetic.
        /// </summary>
        public string billcounttotal { get; set; }
        public string skucounttotal { get; set; }
        public List<TBSHRKBillIdListInfo> billlist { get; set; }
    }
    public class TBSHRKBillIdListInfo
    {
        public string billid { get; set; }
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string origBillId { get; set; }
        public string syncBillId { get; set; }
        public string shippingStyle { get; set; }
        public string provideId { get; set; }
        public string provideName { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// The qty counters are non-nullable ints. When the body omits one it reads as 0, so a real
        /// zero cannot be told apart from a missing value.
        /// </summary>
        public int qtyPlan { get; set; }
        public int qtyIn { get; set; }
        public int qtyOut { get; set; }
        public int qtyMoveLocSug { get; set; }
        public int qtyMoveLoc { get; set; }
        public int qtyOntoLocSug { get; set; }
        public int qtyOntoLoc { get; set; }
        public int qtyPack { get; set; }
    }
}
