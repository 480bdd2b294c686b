using System;

namespace WMS.App.ApiClient
{
    /// <summary>箱码档案明细</summary>
    public class CaseCodeDetInfo
    {
        /// <summary>商品</summary>
        public String sku { get; set; }

        /// <summary>数量</summary>
        public String qty { get; set; }

        /// <summary>批次</summary>
        public String batchCode { get; set; }
    }
}
