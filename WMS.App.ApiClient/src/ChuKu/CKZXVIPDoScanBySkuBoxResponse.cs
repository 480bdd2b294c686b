/*
 * Returns the counts after a scan (plan, scanned, plan total, SKU total and box quantity) plus
 * sku. All of them are strings, so callers parse them before doing arithmetic, and any value the
 * reply omits is null.
 */
using Velderex.ComService;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// Under XmlSerializer the expected root element is response, and a document with a different
    /// root name fails to read.
    /// </summary>
    [XmlRoot("response")]
    public class CKZXVIPDoScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>计划数量</summary>
        public String qtyPlan { get; set; }

        /// <summary>实际扫描数</summary>
        public String qtyScan { get; set; }

        /// <summary>计划总数</summary>
        public String qtyPlantotal { get; set; }

        /// <summary>总sku件数</summary>
        public String qtySkutotal { get; set; }

        /// <summary>所在箱SKU总数</summary>
        public String boxQty { get; set; }

        /// <summary>SKU商品行数</summary>
        public String sku { get; set; }
    }
}
