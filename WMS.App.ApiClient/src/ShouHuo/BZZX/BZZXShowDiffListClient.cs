/*
 * Shapes the 补正作业 difference report. The request names the bill and the user, and the reply holds
 * quantity totals plus a per-SKU list with batch, style, size and colour fields. BZZXWebClient
 * posts the request and parses the JSON reply.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    /// <summary>
    /// 补正作业-差异表接口
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class BZZXShowDiffListRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// 补正作业-差异表接口
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class BZZXShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// Plan, in and difference totals are taken as sent; nothing here computes them or checks
        /// them against difflist.
        /// </summary>
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string qtydifftotal { get; set; }
        /// <summary>
        /// This stays null if the reply has no difflist key.
        /// </summary>
        public List<BZZXShowDiffInfo> difflist { get; set; }
    }
    public class BZZXShowDiffInfo
    {
        public string sku { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtydiff { get; set; }
        public string batchcode { get; set; }
        public string style { get; set; }
        public string stylename { get; set; }
        public string size { get; set; }
        public string sizename { get; set; }
        public string clr { get; set; }
        public string clrname { get; set; }
    }
}
