namespace WMS.APP.And
{
    /// <summary>
    /// SKU的款、色、码（本地商品档案 PDA_TDefProductInfo）
    /// </summary>
    public class SkuData
    {
        public string Style { get; set; } = string.Empty;

        public string StyleName { get; set; } = string.Empty;

        public string Clr { get; set; } = string.Empty;

        public string ClrName { get; set; } = string.Empty;

        public string Size { get; set; } = string.Empty;

        public string SizeName { get; set; } = string.Empty;

        public string NationSku { get; set; } = string.Empty;

        public string ScanSku1 { get; set; } = string.Empty;
    }
}
