/*
 * Response shaped field for field like TBSHRKCalcSuggestResponse. Its rows use a separate type,
 * TBTHCKCalcSuggestInfo, so the two lists cannot be assigned to each other without copying.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("response")]
    public class TBTHCKCalcSuggestResponse : BaseResponse
    {
        public string shkw { get; set; }
        public List<TBTHCKCalcSuggestInfo> sugList { get; set; }
    }
    public class TBTHCKCalcSuggestInfo
    {
        public string sku { get; set; }
        public string sugLoc { get; set; }
        public string caseCode { get; set; }
        public int sugQty { get; set; }
        public string batchCode { get; set; }
        public string putAwaySequence { get; set; }
    }
}
