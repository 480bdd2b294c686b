/*
 * Reply to GetBillList, parsed by Json.NET, which also matches billlist case-insensitively. If an
 * int field such as disType or total holds null or non-numeric text, the whole parse fails.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHBillListResponse : BaseResponse
    {
        public List<KNLHBillListInfo> billlist { get; set; }
    }
    public class KNLHBillListInfo
    {
        public string billid { get; set; }
        public string ckname { get; set; }
        public string type { get; set; }
        public int disType { get; set; }
        public int total { get; set; }
        public string createEmp { get; set; }
        public string createDate { get; set; }
    }
}
