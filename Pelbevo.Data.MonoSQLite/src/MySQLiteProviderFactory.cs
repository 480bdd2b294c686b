/*
 * Hands out Mono SQLite connections, adapters and parameters through the MyDbProviderFactory
 * overrides. Callers written against the base type therefore get SQLite ADO.NET objects.
 */
using Mono.Data.Sqlite;
using System.Data;
using System.Data.Common;
using Velderex;
using Velderex.Data;

namespace Pelbevo.Data.MonoSQLite
{
    public class MySQLiteProviderFactory : MyDbProviderFactory
    {
        /// <summary>
        /// This class declares no fields, so a new instance is a full copy.
        /// </summary>
        public override MyDbProviderFactory DeepCopy()
        {
            return new MySQLiteProviderFactory();
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new SqliteDataAdapter();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbParameter CreateParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn)
        {
            // SqliteParameter takes a DbType, so DbTypeConverter.ToSQLiteDbType translates the
            // SqlDbType first.
            SqliteParameter parameter = new SqliteParameter(parameterName, DbTypeConverter.ToSQLiteDbType(dbType));
            parameter.Size = size;
            parameter.SourceColumn = sourceColumn;
            return parameter;
        }
    }
}
