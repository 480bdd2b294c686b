/*
 * Request that carries a suggestion list together with the ckid, hzid, userid, rkbillid, sjcl and
 * shkw context. It reuses TBSHRKCalcSuggestInfo, so rows from TBSHRKCalcSuggestResponse.sugList
 * fit it without conversion.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("request")]
    public class TBSHRKDoCreateOntoLocSuggestRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string rkbillid { get; set; }
        public string sjcl { get; set; }
        public string shkw { get; set; }
        public string Params1 { get; set; }
        public List<TBSHRKCalcSuggestInfo> sugList { get; set; }
    }
}
