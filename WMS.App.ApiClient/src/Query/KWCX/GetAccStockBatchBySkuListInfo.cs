using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.KWCX
{
    /// <summary>
    /// A stock row that carries SKU, location and batch code. The batch move request sends objects
    /// of this type as moveList, so rows read from a query can go back unchanged. The quantities
    /// are int and are only carried here, never computed, so qtyvalid is exactly what the server
    /// sent.
    /// </summary>
    public class GetAccStockBatchBySkuListInfo
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string hzname { get; set; }
        /// <summary>
        /// Sku
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 库区库位编码
        /// </summary>
        public string ckkw { get; set; }
        /// <summary>
        /// 库位名称
        /// </summary>
        public string kwname { get; set; }
        /// <summary>
        /// 最后操作时间
        /// </summary>
        public string billdate { get; set; }
        /// <summary>
        /// 库存总数量
        /// 实物数量（包括移出数量）
        /// </summary>
        public int qtymove { get; set; }
        /// <summary>
        /// 库存总数量
        /// 实物数量（不包括移出数量）
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// 库存总数量
        /// 可用量=实物-内冻-移出
        /// </summary>
        public int qtyvalid { get; set; }
        /// <summary>
        /// 出库数
        /// </summary>
        public int qtyout { get; set; }
        /// <summary>
        /// 入库数
        /// </summary>
        public int qtyin { get; set; }
        /// <summary>
        /// 出库数
        /// </summary>
        public int qtyoutb2b { get; set; }
        /// <summary>
        /// 入库数
        /// </summary>
        public int qtyinb2b { get; set; }
        /// <summary>
        /// 库存总数
        /// </summary>
        public int qtytotal { get; set; }
        /// <summary>
        /// 可用总数量
        /// </summary>
        public int qtyvalidtotal { get; set; }
        /// <summary>
        /// 加工令出库数量
        /// </summary>
        public int qtyb2clocktotal { get; set; }
        /// <summary>
        /// 批次码
        /// </summary>
        public string batchcode { get; set; }
    }
}
