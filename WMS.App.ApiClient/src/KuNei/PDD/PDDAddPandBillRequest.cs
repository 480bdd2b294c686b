/*
 * Request for the AddPandBill call. Every field here is a string, unlike PDDBillListData where
 * PanType is an int, so a numeric type must be turned into text before it is assigned.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("request")]
    public class PDDAddPandBillRequest : BaseRequest
    {
        public string userId { get; set; }
        public string billId { get; set; }

        public string CKName { get; set; }
        public string PanType { get; set; }
        public string PandPlanKQ { get; set; }
        public string PandPlanKW { get; set; }
        public string PandPlanDiCeng { get; set; }
        public string PandPlanQQ { get; set; }
        public string PandPlanXH { get; set; }
    }
}
