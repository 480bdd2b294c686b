/*
 * Holds three shared helpers, one for each database name in HomeContext.DBToken (scan-only,
 * system, business). Each is built when the class is first used and handed out through read-only
 * properties.
 */
using WMS.APP.IBLL;
using WMS.APP.SQLDAL;
using WMS.APP.Core;

namespace WMS.APP.BLL
{
    /// <summary>
    /// SQL处理工具
    /// 
    /// 当前主要处理多个数据库的加载和DBLL助手的创建，
    /// 让多个数据库的支持更加容易
    /// 
    /// </summary>
    public static class BLLSqlUtil
    {
        #region SQL操作

        /// <summary>
        /// The name is copied when the helper is built, so reassigning DBToken later does not
        /// change any of these helpers.
        /// </summary>
        private static IBLLHelper fSqlScanHelper = new BLLHelper(HomeContext.DBToken.ScanOnlyDBName);

        public static IBLLHelper SqlScanHelper
        {
            get { return fSqlScanHelper; }
        }


        private static IBLLHelper fSqlSysHelper = new BLLHelper(HomeContext.DBToken.SysDBName);

        public static IBLLHelper SqlSysHelper
        {
            get { return fSqlSysHelper; }
        }

        private static IBLLHelper fSqlBizHelper = new BLLHelper(HomeContext.DBToken.BizDBName);

        public static IBLLHelper SqlBizHelper
        {
            get { return fSqlBizHelper; }
        }
        #endregion

    }
}
