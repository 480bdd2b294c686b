/*
 * Response giving locBillId, the sugSku and sugBatchCode, several quantity totals as strings, and
 * nextLoc. It also carries clr, size and style, each paired with a Name string, plus a bool
 * isFinished and an int guaQiTip.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.XJZX
{
    [XmlRoot("response")]
    public class XJZXSugInfoGuaQiResponse : BaseResponse
    {
        public string locBillId { get; set; }
        public string sugSku { get; set; }
        public string sugBatchCode { get; set; }
        public string qtyPlan { get; set; }
        public string xjSkuQty { get; set; }
        public string qtyPlanTotal { get; set; }
        public string xjQtyTotal { get; set; }
        public string nextLoc { get; set; }
        public bool isFinished { get; set; }
        public string clr { get; set; }
        public string clrName { get; set; }
        public string size { get; set; }
        public string sizeName { get; set; }
        public string style { get; set; }
        public string styleName { get; set; }
        /// <summary>
        /// An int, so an absent guaQiTip reads as 0, while a JSON null fails the whole parse in the
        /// web client.
        /// </summary>
        public int guaQiTip { get; set; }
    }
}
