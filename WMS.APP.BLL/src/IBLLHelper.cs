using System;
using System.Data;

namespace WMS.APP.IBLL
{
    /// <summary>
    /// 数据（界面）助手接口
    /// </summary>
    public interface IBLLHelper
    {
        /// <summary>
        /// 判断是否存在某记录
        /// </summary>
        bool Exists(string commandText);

        /// <summary>
        /// 增删改
        /// </summary>
        int ExecuteSql(string commandText);

        /// <summary>
        /// 增删改 (批量提交) 支持事务
        /// </summary>
        void ExecuteSqls(params string[] sqlList);

        /// <summary>
        /// 执行查询语句，返回第一行第一列
        /// </summary>
        object ExecuteScalar(string commandText);

        /// <summary>
        /// 查询
        /// </summary>
        DataSet Query(string commandText);

        /// <summary>
        /// 表分页查询
        /// </summary>
        DataTable QueryPage(string tableName, string columns, int pageSize, int currentPageIndex);

        /// <summary>
        /// 表分页查询（带条件）
        /// </summary>
        DataTable QueryPage(string tableName, string columns, int pageSize, int currentPageIndex, string condition);
    }
}
