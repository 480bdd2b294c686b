/*
 * Reply to ZCJJNewAddJJBill; it returns a single billId and a billIdList, each null when missing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("response")]
    public class ZCJJNewAddJJBillResponse : BaseResponse
    {
        public string billId { get; set; }
        public List<string> billIdList { get; set; }
    }
}
