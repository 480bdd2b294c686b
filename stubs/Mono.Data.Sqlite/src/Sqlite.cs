// Stand-in for Mono's Mono.Data.Sqlite (not served by NuGet): the members that 002, 004 and
// 006's DownloadManager call, handing on to Microsoft.Data.Sqlite.
using System.Data;
using System.Data.Common;
using System.Linq;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    public class SqliteConnection : Ms.SqliteConnection
    {
        public SqliteConnection() { }

        public SqliteConnection(string connectionString) : base(ToMs(connectionString)) { }

        public override string ConnectionString
        {
            get => base.ConnectionString;
            set => base.ConnectionString = ToMs(value);
        }

        protected override DbCommand CreateDbCommand() => new SqliteCommand(this);

        // Mono's keywords (Version, Page Size, UseUTF16Encoding...) are not Microsoft.Data.Sqlite's: keep the file.
        private static string ToMs(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString)) return connectionString;
            var mono = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            // A string without Data Source or uri goes to Microsoft.Data.Sqlite unchanged, so a
            // Mono-only keyword in it makes that library throw, where Mono accepts it.
            if (!mono.TryGetValue("Data Source", out source) && !mono.TryGetValue("uri", out source)) return connectionString;
            return new Ms.SqliteConnectionStringBuilder { DataSource = source.ToString().Replace("file://", "") }.ToString();
        }
    }

    public class SqliteConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource { get => Get("Data Source"); set => this["Data Source"] = value; }
        public int PageSize { get => int.Parse(Get("Page Size") ?? "1024"); set => this["Page Size"] = value; }
        public bool UseUTF16Encoding { get => Get("UseUTF16Encoding") == "True"; set => this["UseUTF16Encoding"] = value; }
        private string Get(string key) => TryGetValue(key, out object v) ? v.ToString() : null;
    }

    public class SqliteCommand : Ms.SqliteCommand
    {
        public SqliteCommand() { }

        public SqliteCommand(SqliteConnection connection) : base(null, connection) { }

        public SqliteCommand(string commandText, SqliteConnection connection) : base(commandText, connection) { }

        public override int ExecuteNonQuery() { BindOnce(); return base.ExecuteNonQuery(); }

        public override object ExecuteScalar() { BindOnce(); return base.ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { BindOnce(); return base.ExecuteDbDataReader(behavior); }

        // Mono binds a name once even when callers add it again on every row; Microsoft.Data.Sqlite
        // would bind each copy, so the copies after the first (the one the indexer sets) are dropped.
        private void BindOnce()
        {
            var seen = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            foreach (var p in Parameters.Cast<Ms.SqliteParameter>().ToList())
                if (!seen.Add(p.ParameterName)) Parameters.Remove(p);
        }
    }

    public class SqliteParameter : Ms.SqliteParameter
    {
        public SqliteParameter() { }

        public SqliteParameter(string parameterName, DbType dbType) { ParameterName = parameterName; DbType = dbType; }

        public SqliteParameter(string parameterName, object value) : base(parameterName, value) { }
    }

    /// <summary>
    /// Unlike Mono's adapter, this stub has no constructors that take command text with a
    /// connection or a connection string.
    /// </summary>
    public class SqliteDataAdapter : DbDataAdapter
    {
        public SqliteDataAdapter() { }

        public SqliteDataAdapter(SqliteCommand command) { SelectCommand = command; }
    }
}
