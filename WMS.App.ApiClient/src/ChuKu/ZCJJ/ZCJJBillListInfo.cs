namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    /// <summary>
    /// Row of ZCJJBillListResponse.billlist. Every field is a string, billdate included, so no date
    /// format or value range is enforced when the list is read.
    /// </summary>
    public class ZCJJBillListInfo
    {
        /// <summary>
        /// 自查单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 仓库代码
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主代码
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 线路代码
        /// </summary>
        public string lineCode { get; set; }
        
        /// <summary>
        /// 线路名称
        /// </summary>
        public string lineName { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 源单号
        /// </summary>
        public string origBillid { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

    }

    
}
