using System;

namespace WMS.APP.Core
{
    /// <summary>
    /// 条码校验的结果
    /// </summary>
    public class ScanResult
    {
        /// <summary>
        /// 条码是否有效
        /// </summary>
        public bool IsSucessed { get; set; }

        /// <summary>
        /// 扫描的原始条码
        /// </summary>
        public string OriginalValue { get; set; }

        /// <summary>
        /// 解析出的SKU
        /// </summary>
        public string Sku { get; set; }

        /// <summary>
        /// SKU是否批次管理
        /// </summary>
        public bool IsBatch { get; set; }

        /// <summary>
        /// 是否唯一码
        /// </summary>
        public bool IsUnicode { get; set; }

        /// <summary>
        /// 条码代表的数量
        /// </summary>
        public int Qty { get; set; }
    }

    /// <summary>
    /// 本地档案的种类
    /// </summary>
    public enum ArchiveType
    {
        /// <summary>
        /// 库位（各处写法不同，都是库位）
        /// </summary>
        Location = 1,
        /// <summary>
        /// These aliases all share the value 1, so they compare equal and parse to Location.
        /// ToString on the value may return any of these names.
        /// </summary>
        KW = Location,
        Kw = Location,
        W1 = Location,
        货位 = Location
    }
}
