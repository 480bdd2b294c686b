/*
 * Runs SQL through the app's own helper, BLLSqlUtil.SqlSysHelper, against a real SQLite file in a
 * temporary folder. The constructor points HomeContext.DBToken at a fresh folder for every test,
 * since xUnit builds a new instance per test. Because DBToken is shared static state, the class
 * sits in the "device" collection so it does not run alongside the other tests. One test covers
 * create, insert, count, exists, query and paging; the other covers failure, which shows up as -1,
 * a log entry and an empty DataSet.
 */
using System;
using System.Data;
using System.IO;
using Velderex.Log;
using WMS.APP.BLL;
using WMS.APP.Core;
using Xunit;

namespace WMS.APP.Tests
{
    // The local-database job as the app joins it: HomeContext.DBToken → BLLSqlUtil → BLLHelper →
    // SQLDALTool → Velderex.Data → MySQLiteProviderFactory → Mono.Data.Sqlite, on a real SQLite file.
    [Collection("device")]
    public class SqlLayerTests
    {
        public SqlLayerTests()
        {
            // A GUID folder name keeps each test's database separate from files left behind by
            // earlier runs.
            string folder = Path.Combine(Path.GetTempPath(), "wms-sql-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            HomeContext.DBToken.LocalDBFilePath = folder;
        }

        [Fact]
        public void CreatesInsertsAndReadsBackThroughSqlSysHelper()
        {
            var db = BLLSqlUtil.SqlSysHelper;
            // ExecuteSql returns -1 on failure, so anything else means the table was created.
            Assert.NotEqual(-1, db.ExecuteSql("CREATE TABLE PDA_TDefWHLocation (LocSku TEXT PRIMARY KEY, LocName TEXT)"));
            // ExecuteSqls takes several statements in one call; here it inserts three rows.
            db.ExecuteSqls("INSERT INTO PDA_TDefWHLocation VALUES ('A-01','A 01')", "INSERT INTO PDA_TDefWHLocation VALUES ('A-02','A 02')",
                "INSERT INTO PDA_TDefWHLocation VALUES ('B-01','B 01')");

            // The database file is created lazily under LocalDBFilePath with the name SysDBName,
            // and it only exists after the first statement.
            Assert.True(File.Exists(Path.Combine(HomeContext.DBToken.LocalDBFilePath, HomeContext.DBToken.SysDBName)));
            Assert.Equal(3L, Convert.ToInt64(db.ExecuteScalar("SELECT COUNT(*) FROM PDA_TDefWHLocation")));
            // Exists is given a COUNT query; it is true for a count of 1 here and false for the
            // count of 0 below.
            Assert.True(db.Exists("SELECT COUNT(*) FROM PDA_TDefWHLocation WHERE LocSku='B-01'"));
            Assert.False(db.Exists("SELECT COUNT(*) FROM PDA_TDefWHLocation WHERE LocSku='C-01'"));

            DataTable all = db.Query("SELECT LocSku, LocName FROM PDA_TDefWHLocation ORDER BY LocSku").Tables[0];
            Assert.Equal(new[] { "A-01", "A-02", "B-01" }, new[] { all.Rows[0][0], all.Rows[1][0], all.Rows[2][0] });

            // page numbers start at 1 (BLLHelper): page 2 of size 2 holds the third row
            DataTable page = db.QueryPage("PDA_TDefWHLocation", "LocSku", 2, 2, "ORDER BY LocSku");
            // Sorted, the rows are A-01, A-02, B-01; page 2 of size 2 skips the first two and
            // leaves only B-01.
            Assert.Single(page.Rows);
            Assert.Equal("B-01", page.Rows[0]["LocSku"]);
        }

        [Fact]
        public void BadSqlIsLoggedAndCallersSeeTheFailure()
        {
            var db = BLLSqlUtil.SqlSysHelper;
            // The failing insert does not throw; it reports -1.
            Assert.Equal(-1, db.ExecuteSql("INSERT INTO NoSuchTable VALUES (1)"));
            // Errors go to Log/error_yyyyMMdd.log under the test's base directory, named with
            // today's date.
            string log = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Log", string.Format("error_{0:yyyyMMdd}.log", DateTime.Now)));
            Assert.Contains("INSERT INTO NoSuchTable VALUES (1)", log);
            Assert.Contains("no such table", log);

            // a failed query leaves the DataSet empty: QueryPage's Tables[0] is the exception callers get
            Assert.Throws<IndexOutOfRangeException>(() => db.QueryPage("NoSuchTable", "*", 10, 0));
        }
    }
}
