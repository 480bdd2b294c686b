using System;
using System.Data;
using WMS.APP.SQLDAL;
using WMS.APP.IBLL;
using WMS.APP.Core;

namespace WMS.APP.BLL
{
    /// <summary>
    /// 数据（界面）助手类
    /// </summary>
    public class BLLHelper : IBLLHelper
    {
        private string dbName = String.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbName"></param>
        public BLLHelper(string dbName)
        {
            // Only the constructor assigns dbName. Each method below creates a new SQLDALTool for
            // this name, so a helper keeps no state between calls except the database name.
            this.dbName = dbName;
        }

        /// <summary>
        /// 判断是否存在某记录
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public bool Exists(string commandText)
        {
            // A null scalar (no rows) converts to 0 and returns false. Any non-zero value,
            // including a negative one, returns true. A DBNull result makes the conversion throw.
            int result = Convert.ToInt32(new SQLDALTool(dbName).ExecuteScalar(commandText));
            if (result == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 增删改
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public int ExecuteSql(string commandText)
        {
            return new SQLDALTool(dbName).ExecuteSql(commandText);
        }

        /// <summary>
        /// 增删改 (批量提交) 支持事务
        /// </summary>
        /// <param name="sqlList">sql语句集合</param>
        /// <returns></returns>
        public void ExecuteSqls(params string[] sqlList)
        {
            // All statements are passed to one SQLDALTool instance in a single call. Calling
            // ExecuteSql repeatedly would create a separate tool for each statement.
            new SQLDALTool(dbName).ExecuteSqls(sqlList);
        }

        /// <summary>
        /// 执行查询语句，返回第一行第一列
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public object ExecuteScalar(string commandText)
        {
            return new SQLDALTool(dbName).ExecuteScalar(commandText);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public DataSet Query(string commandText)
        {
            return new SQLDALTool(dbName).Query(commandText);
        }


        /// <summary>
        /// 表分页查询
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columns">要查询的字段</param>
        /// <param name="pageSize">当前页记录数</param>
        /// <param name="currentPageIndex">当前页码，以1为基础 第为1页</param>
        /// <returns></returns>
        public DataTable QueryPage(string tableName, string columns, int pageSize, int currentPageIndex)
        {
            return new SQLDALTool(dbName).QueryPage(tableName, columns, pageSize, currentPageIndex);
        }

        /// <summary>
        /// 表分页查询
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columns">要查询的字段</param>
        /// <param name="pageSize">当前页记录数</param>
        /// <param name="currentPageIndex">当前页码，以1为基础 第为1页</param>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataTable QueryPage(string tableName, string columns, int pageSize, int currentPageIndex, string condition)
        {
            return new SQLDALTool(dbName).QueryPage(tableName, columns, pageSize, currentPageIndex, condition);
        }
    }
}
