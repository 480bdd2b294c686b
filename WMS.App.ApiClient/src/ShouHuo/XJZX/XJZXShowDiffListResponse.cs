/*
 * Response with three string totals and two lists: a difflist of planned, located and difference
 * quantities per sku and batchCode, and a zxlist of per-caseCode quantities. It also carries a
 * className string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.XJZX
{
    [XmlRoot("response")]
    public class XJZXShowDiffListResponse : BaseResponse
    {
        public string finishtotalcount { get; set; }
        public string planqtytotalcount { get; set; }
        public string difftotalcount { get; set; }
        public List<XJZXDiffInfoList> difflist { get; set; }
        public List<XJZXZXInfoList> zxlist { get; set; }
        public string className { get; set; }
    }
    public class XJZXDiffInfoList
    {
        public string sku { get; set; }
        public string batchCode { get; set; }
        public string qtyPlan { get; set; }
        public string qtyLoc { get; set; }
        public string qtyDiff { get; set; }
    }
    public class XJZXZXInfoList
    {
        public string sku { get; set; }
        public string batchCode { get; set; }
        public string caseCode { get; set; }
        /// <summary>
        /// Spelled Qtyloc with a capital Q. Json.NET still binds a qtyLoc key through its
        /// case-insensitive fallback, but XmlSerializer element names would have to match the case
        /// exactly.
        /// </summary>
        public string Qtyloc { get; set; }
    }
}
