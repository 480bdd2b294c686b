using WMS.App.ApiClient.DangAn;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.KWCX
{
    /// <summary>
    /// fuzzyQuery is a plain bool, so leaving it unset sends false.
    /// </summary>
    [XmlRoot("request")]
    public class KWCXGetLocAttachBySkuRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 条码内容
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 是否模糊查询
        /// </summary>
        public bool fuzzyQuery { get; set; }
    }

    /// <summary>
    /// JsonProperty and XmlElement both map the wire name data to accstocklist. The C# name can
    /// change, but the attribute values must stay "data", or the list is left null.
    /// </summary>
    [XmlRoot("response")]
    public class KWCXGetLocAttachBySkuResponse : BaseResponse
    {
        /// <summary>
        /// 库存集合
        /// </summary>
        [JsonProperty("data")]
        [XmlElement("data")]
        public List<GetLocAttachStockBySku> accstocklist { get; set; }
    }

    /// <summary>
    /// One stock row at a location. Unlike GetAccStockBatchBySkuListInfo it names the SKU skuCode
    /// and the location whLocCode, so rows of the two types need mapping before they can stand in
    /// for each other.
    /// </summary>
    public class GetLocAttachStockBySku
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }

        #region 库存信息

        /// <summary>
        /// Sku
        /// </summary>
        public string skuCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string pName { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string whLocCode { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string hzname { get; set; }
        /// <summary>
        /// 款色
        /// </summary>
        public string style { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string size { get; set; }
        /// <summary>
        /// 尺码名称
        /// </summary>
        public string sizeName { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string clr { get; set; }
        /// <summary>
        /// 颜色名称
        /// </summary>
        public string clrName { get; set; }

        /// <summary>
        /// 库存总数量
        /// 实物出数量
        /// </summary>
        public int qty { get; set; }

        /// <summary>
        /// 内冻数
        /// </summary>
        public int qtyFreeze { get; set; }

        /// <summary>
        /// 库存总数量
        /// 可用量
        /// </summary>
        public int qtyvalid { get; set; }

        /// <summary>
        /// 出库数
        /// </summary>
        public int qtyout { get; set; }
        /// <summary>
        /// 移入未完成数量
        /// </summary>
        public int qtyoutb2b { get; set; }
        #endregion

    }
}
