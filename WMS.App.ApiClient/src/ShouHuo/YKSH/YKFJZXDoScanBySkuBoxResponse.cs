/*
 * Reply to a YKFJZX SKU scan: a cell number, overall and current-SKU plan and scan quantities, the
 * sku and an out bill id. isFJDone is a string, not a bool, so callers compare its text.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKFJZXDoScanBySkuBoxResponse : BaseResponse
    {
        //存储位置
        public string cellNo { get; set; }
        //计划量
        public string qtyPlan { get; set; }
        //出货量
        public string qtyScan { get; set; }
        //SKU
        public string sku { get; set; }
        //是否当波次完成
        public string isFJDone { get; set; }
        //当前拣货SKU的计划量
        public string curQtyPlan { get; set; }
        //当前拣货SKU的出货量
        public string curQtyPick { get; set; }
        //产生的出货上架单号
        public string outBillId { get; set; }
    }
}
