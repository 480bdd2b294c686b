namespace WMS.APP.And.p2p.B2CWork.B2CShipmentScan
{
    /// <summary>
    /// 包装单位条码（箱码）信息：扫描包装条码时服务器返回的内容
    /// </summary>
    public class PackUnitData
    {
        /// <summary>
        /// 包装条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 箱规（每包装的数量）
        /// </summary>
        public string PackQty { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public string Volume { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// 包装单位编码
        /// </summary>
        public string PackUnitCode { get; set; }

        /// <summary>
        /// 包装单位名称
        /// </summary>
        public string PackUnitName { get; set; }

        /// <summary>
        /// 包装内的SKU
        /// </summary>
        public string Sku { get; set; }
    }
}
