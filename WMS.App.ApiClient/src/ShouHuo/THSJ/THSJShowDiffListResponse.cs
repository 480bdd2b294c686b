/*
 * Response with three string totals and a difflist. Each row gives sku, batchcode, planned,
 * located and difference quantities, plus outloc and realLoc.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("response")]
    public class THSJShowDiffListResponse : BaseResponse
    {
        public string finishtotalcount { get; set; }
        public string planqtytotalcount { get; set; }
        public string difftotalcount { get; set; }
        public List<THSJShowDiffInfo> difflist { get; set; }
    }
    public class THSJShowDiffInfo
    {
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// Every quantity in a row is a string, and diffqty is kept exactly as sent rather than
        /// derived from qtyplan and locqty.
        /// </summary>
        public string qtyplan { get; set; }
        public string locqty { get; set; }
        public string diffqty { get; set; }
        public string outloc { get; set; }
        public string realLoc { get; set; }
    }
}
