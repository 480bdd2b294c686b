/*
 * Reply to ZCJJNewGetJJBillList. It repeats ZCJJNewAddJJBillResponse's billId and billIdList and
 * adds billInfo items, each holding rwBillId, Ex1 and Ex2 strings that stay null when absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("response")]
    public class ZCJJNewJJBillListResponse : BaseResponse
    {
        public string billId { get; set; }
        public List<string> billIdList { get; set; }
        public List<ZCJJNewJJBillInfo> billInfo { get; set; }
    }
    public class ZCJJNewJJBillInfo
    {
        public string rwBillId { get; set; }
        public string Ex1 { get; set; }
        public string Ex2 { get; set; }
    }
}
