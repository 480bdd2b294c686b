/*
 * Reply to ShowDiffList. The plan, in and difference totals are public string fields, and the
 * per-row detail arrives as a stockin list of DiffInfo.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// 计划量
        /// </summary>
        public string qtyplantotal;

        /// <summary>
        /// 入库量
        /// </summary>
        public string qtyintotal;

        /// <summary>
        /// 差异量
        /// </summary>
        public string qtydifftotal;

        /// <summary>
        /// Stays null when the reply has no matching key, so check it before iterating.
        /// </summary>
        public List<DiffInfo> stockin { get; set; }
    }

    /// <summary>
    /// DiffInfo has no JsonObject attribute, so Json.NET binds its members by default rules,
    /// matching names case-insensitively when it reads. Quantities are strings, so any arithmetic
    /// on them needs parsing first.
    /// </summary>
    public class DiffInfo
    {
        public string mark { get; set; }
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
