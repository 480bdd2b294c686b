/*
 * Reply with plan, in and difference totals as strings and a difflist of YKSHShowDiffInfo rows.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKSHShowDiffListResponse : BaseResponse
    {
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string qtydifftotal { get; set; }
        public List<YKSHShowDiffInfo> difflist { get; set; }
    }

    /// <summary>
    /// One difference row: sku and its plan, in and difference quantities as strings, then
    /// batchcode, and the style, size and clr codes, each paired with a name member. Any sums need
    /// parsing first.
    /// </summary>
    public class YKSHShowDiffInfo
    {
        public string sku { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtydiff { get; set; }

        public string batchcode { get;set;}
        public string style { get; set; }

        public string stylename { get;set;}
        public string size { get; set; }

        public string sizename { get; set; }
        public string clr { get; set; }

        public string clrname { get; set; }

    }

}
