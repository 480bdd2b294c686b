/*
 * AddBill request sent by KNLHWebClient; its disType is a string, unlike the int in
 * KNLHScanSkuRequest.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHAddBillRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string disType { get; set; }
    }
}
