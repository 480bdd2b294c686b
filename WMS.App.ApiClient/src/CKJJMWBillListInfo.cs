using System;

namespace WMS.App.ApiClient
{
    /// <summary>出库交接单据列表项</summary>
    public class CKJJMWBillListInfo
    {
        /// <summary>原单号</summary>
        public String origBillId { get; set; }
    }
}
