/*
 * Runs SQL text against a local database through one manager object that every instance shares.
 * Each constructor copies the settings for its database name into that shared manager, so all
 * instances and the static properties use whichever database was configured last. Queries pass no
 * parameters, and paging builds a limit clause from a page index that starts at 1.
 */
namespace WMS.APP.SQLDAL
{
    using Velderex.Data;
    using System;
    using System.Data;
    using System.Data.Common;

    public class SQLDALTool
    {
        private static DirectDbManger_V10 fDbManager = new DirectDbManger_V10();

        public SQLDALTool(string dbName)
        {
            fDbManager.DbInfo.CopyFrom(new DalDbConfig(dbName).AssemDBInfo);
        }

        /// <summary>
        /// ExecuteScalar turns a null or DBNull result into null, and Convert.ToInt32 turns null
        /// into 0, so an empty result counts as not existing.
        /// </summary>
        public bool Exists(string commandText) => 
            (Convert.ToInt32(this.ExecuteScalar(commandText)) != 0);

        public int ExecuteSql(string commandText) => 
            fDbManager.ExecuteNonQueryInt(commandText, CommandType.Text, new DbParameter[0]);

        public void ExecuteSqls(params string[] sqlList)
        {
            fDbManager.ExecuteBatchNonQuery(sqlList);
        }

        public object ExecuteScalar(string commandText)
        {
            object result = fDbManager.ExecuteScalar(commandText, CommandType.Text, new DbParameter[0]);
            if ((result == null) || (result == DBNull.Value))
            {
                return null;
            }
            return result;
        }

        public DataSet Query(string commandText) => 
            fDbManager.FillData(commandText, CommandType.Text, new DataSet(), new DbParameter[0]);

        public DataSet Query(string commandText, string tableName) => 
            fDbManager.FillData(commandText, CommandType.Text, new DataSet(), tableName);

        public DataTable QueryPage(string tableName, string columns, int pageSize, int currentPageIndex)
        {
            // Page indexes start at 1: with pageSize 20 and page 3 the clause is limit 40, 20,
            // which skips 40 rows.
            string commandText = string.Format("select {0} from {1} limit {2}, {3}", new object[] { columns, tableName, ((currentPageIndex - 1) * pageSize).ToString(), pageSize.ToString() });
            return this.Query(commandText).Tables[0];
        }

        public DataTable QueryPage(string tableName, string columns, int pageSize, int currentPageIndex, string condition)
        {
            // The condition text goes between the table name and the limit clause.
            string commandText = string.Format("select {0} from {1} {4} limit {2}, {3} ", new object[] { columns, tableName, ((currentPageIndex - 1) * pageSize).ToString(), pageSize.ToString(), condition });
            return this.Query(commandText).Tables[0];
        }

        public static string ConnectionString =>
            fDbManager.DbInfo.ConnectionString;

        public static MyDbProviderFactory ProviderFactory =>
            fDbManager.DbInfo.ProviderFactory;
    }
}
