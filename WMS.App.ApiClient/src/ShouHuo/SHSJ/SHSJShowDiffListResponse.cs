using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    /// <summary>
    /// Totals are strings, so parse them before comparing. difflist stays null, not empty, when the
    /// response omits it, so check before iterating.
    /// </summary>
    [XmlRootAttribute("response")]
    public class SHSJShowDiffListResponse : BaseResponse
    {


        /// <summary>
        /// 实收总数
        /// </summary>
        public string finishtotalcount { get; set; }

        /// <summary>
        /// 应收总数
        /// </summary>
        public string planqtytotalcount { get; set; }

        /// <summary>
        /// 差异总数
        /// </summary>
        public string difftotalcount { get; set; }

        /// <summary>
        /// 差异列表
        /// </summary>
        public List<SHSJShowDiffInfo> difflist { get; set; }


    }

    /// <summary>
    /// Quantities are kept as strings, so diffqty is the server's value, not recomputed here from
    /// qtyplan and locqty.
    /// </summary>
    public class SHSJShowDiffInfo
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 生产批次
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 应收数量
        /// </summary>
        public string qtyplan { get; set; }

        /// <summary>
        /// 实收数量
        /// </summary>
        public string locqty { get; set; }

        /// <summary>
        /// 差异数量
        /// </summary>
        public string diffqty { get; set; }

        public string outloc { get; set; }

        /// <summary>
        /// 上架库位
        /// </summary>
        public string realLoc { get; set; }
    }
}
