/*
 * Shapes the 单据收货 difference list. The request names the bill and the user, and the reply holds
 * plan, in and difference totals plus DJSHShowDiffInfo rows per SKU. DJSHWebClient fills the reply
 * from JSON, and SHRKFinishBillIdRequest reuses the row type for its own difflist.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    /// <summary>
    /// 单据收货-差异列表
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class DJSHShowDiffListRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// 单据收货-差异列表
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class DJSHShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// Totals are strings from the server; no sum over difflist is done here.
        /// </summary>
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string qtydifftotal { get; set; }
        /// <summary>
        /// This is null when the key is absent, while an empty JSON array gives an empty list.
        /// </summary>
        public List<DJSHShowDiffInfo> difflist { get; set; }
    }
    public class DJSHShowDiffInfo
    {
        public string sku { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        /// <summary>
        /// qtyplan, qtyin and qtydiff arrive as text and are not checked against each other here.
        /// </summary>
        public string qtydiff { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 款色码
        /// </summary>
        public string style { get; set; }
        /// <summary>
        /// 款代码
        /// </summary>
        public string stylename { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string size { get; set; }
        /// <summary>
        /// 尺码代码
        /// </summary>
        public string sizename { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string clr { get; set; }
        /// <summary>
        /// 颜色代码
        /// </summary>
        public string clrname { get; set; }
    }
}
