/*
 * Reply to CalcAnalysisPandBill, carrying the server's BillId string.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDDCalcAnalysisPandBillResponse : BaseResponse
    {
        public string BillId { get; set; }
    }
}
