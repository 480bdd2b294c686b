/*
 * Builds the settings for a named local SQLite database file: the name is joined to the local
 * database folder and paired with a fixed timeout and provider factory.
 */
namespace WMS.APP.SQLDAL
{
    using Pelbevo.Data.MonoSQLite;
    using Velderex.Data;
    using System.IO;
    using WMS.APP.Core;

    public class DalDbConfig
    {
        public DatabaseInfo AssemDBInfo = new DatabaseInfo();

        public DalDbConfig(string dbName)
        {
            this.ResetDbInfo(dbName);
        }

        /// <summary>
        /// This can be called again to point the same settings object at a different file.
        /// </summary>
        public void ResetDbInfo(string dbName)
        {
            this.AssemDBInfo.ConnectionString = string.Format("Data Source=\"{0}\"", Path.Combine(HomeContext.DBToken.LocalDBFilePath, dbName));
            this.AssemDBInfo.CommandTimeout = 600;
            this.AssemDBInfo.ProviderFactory = new MySQLiteProviderFactory();
        }
    }
}
