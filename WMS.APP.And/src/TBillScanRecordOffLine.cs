namespace WMS.APP.And
{
    /// <summary>
    /// Offline scan record. Every field is a string, including the dates and today's count, so
    /// callers must parse and check the values themselves.
    /// </summary>
    public class TBillScanRecordOffLine
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 仓库列表
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string billDate { get; set; }

        /// <summary>
        /// 操作员工
        /// </summary>
        public string createEmp { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string createDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 当前单位id
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 来往单位名称
        /// </summary>
        public string hzname { get; set; }
        /// <summary>
        /// 今日扫描数量
        /// </summary>
        public string todayCount { get; set; }


    }
}
