/*
 * Reply with case label data: a case barcode, an int case number and pack quantity, a print date
 * kept as a string, and customer and receiver contact fields.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKFJZXPrintCaseCodeResponse : BaseResponse
    {
        public string CaseBarcode { get; set; }
        public int CaseNo { get; set; }
        public int QtyPack { get; set; }
        public string PrintDate { get; set; }
        public string CustomerName { get; set; }
        public string ReceiveName { get; set; }
        public string Tel { get; set; }
        public string ReceiveAddress1 { get; set; }
        public string Province { get; set; }
    }
}
