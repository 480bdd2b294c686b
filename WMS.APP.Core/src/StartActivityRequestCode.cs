namespace WMS.APP.Core
{
    /// <summary>
    /// StartActivityForResult 的请求码
    /// </summary>
    public static class StartActivityRequestCode
    {
        /// <summary>
        /// 箱码实拣：新增下架单
        /// </summary>
        public const int Code_XCSJ_AddBill = 20001;

        /// <summary>
        /// 箱码实拣：下架扫描
        /// </summary>
        public const int Code_XCSJ_ScanItem2 = 20002;
    }
}
