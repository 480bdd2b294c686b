/*
 * Reply holding bill and sku count totals as strings, plus a noteBillList of YKSHNoteBillListInfo
 * rows.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKSHNoteBillListResponse : BaseResponse
    {
        public string billCountTotal { get; set; }
        public string skuCountTotal { get; set; }
        public List<YKSHNoteBillListInfo> noteBillList { get; set; }

    }

    /// <summary>
    /// One listed bill: ids and names for CK, HZ and the provider, the sync and provide bill ids,
    /// dates kept as strings, the creator, a memo and SugQtyPlan.
    /// </summary>
    public class YKSHNoteBillListInfo
    {
        public string BillId { get; set; }
        public string CKID { get; set; }
        public string CKName { get; set; }
        public string HZID { get; set; }
        public string HZName { get; set; }
        public string SyncBillId { get; set; }
        public string ProvideBillId { get; set; }
        public string ProvideId { get; set; }
        public string ProvideName { get; set; }
        public string BillDate { get; set; }
        public string CreateDate { get; set; }
        public string CreateEmp { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// The only numeric member. When the reply omits it, it reads as 0.
        /// </summary>
        public int SugQtyPlan { get; set; }
    }
}
