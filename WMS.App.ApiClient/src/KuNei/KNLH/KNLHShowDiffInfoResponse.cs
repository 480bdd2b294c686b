/*
 * Reply to ShowDiff. Its list is named billlist like KNLHBillListResponse's but holds
 * KNLHShowDiffInfo items. If any item's int qty is given as JSON null or non-numeric text, the
 * whole parse fails.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHShowDiffInfoResponse : BaseResponse
    {
        public List<KNLHShowDiffInfo> billlist { get; set; }
    }
    public class KNLHShowDiffInfo
    {
        public string billid { get; set; }
        public string disNum { get; set; }
        public string WHArea { get; set; }
        public string WHLocation { get; set; }
        public string sku { get; set; }
        public int qty { get; set; }
        public string scanEmp { get; set; }
    }
}
