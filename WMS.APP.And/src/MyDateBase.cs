using System.Collections.Generic;
using System.Data.Common;
using Android.Content;
using Mono.Data.Sqlite;
using WMS.App.ApiClient.KuNei.SJCJ;

namespace WMS.APP.And
{
    /// <summary>
    /// 离线采集本地数据库（设备自己的SQLite）：离线单据头和采集明细，上传后删除
    /// </summary>
    public class MyDateBase
    {
        private readonly string connectionString;

        public MyDateBase(Context context)
        {
            connectionString = "Data Source=" + System.IO.Path.Combine(context.FilesDir.AbsolutePath, "LXCJ.db");
            Execute("CREATE TABLE IF NOT EXISTS TBillScanRecordOffLine (billId TEXT PRIMARY KEY, ckid TEXT, ckname TEXT, billDate TEXT, createEmp TEXT, createDate TEXT, memo TEXT, hzid TEXT, hzname TEXT, todayCount TEXT)");
            Execute("CREATE TABLE IF NOT EXISTS TBillScanRecordOffLineDet (billId TEXT, sku TEXT, inLoc TEXT, qtyIn INTEGER, locPerson TEXT, pdaId TEXT, scanTime TEXT, caseCode TEXT)");
        }

        /// <summary>
        /// 所有离线单据
        /// </summary>
        public List<TBillScanRecordOffLine> SearchAllBill()
        {
            var list = new List<TBillScanRecordOffLine>();
            Query("SELECT billId, ckid, ckname, billDate, createEmp, createDate, memo, hzid, hzname, todayCount FROM TBillScanRecordOffLine ORDER BY billId", null, r => list.Add(new TBillScanRecordOffLine
            {
                billId = r.GetString(0), ckid = Str(r, 1), ckname = Str(r, 2), billDate = Str(r, 3), createEmp = Str(r, 4),
                createDate = Str(r, 5), memo = Str(r, 6), hzid = Str(r, 7), hzname = Str(r, 8), todayCount = Str(r, 9)
            }));
            return list;
        }

        /// <summary>
        /// 某单据的全部采集明细
        /// </summary>
        public List<AddBillDetInfo> SearchTheBillAll(string billId)
        {
            var list = new List<AddBillDetInfo>();
            Query("SELECT billId, sku, inLoc, qtyIn, locPerson, pdaId, scanTime, caseCode FROM TBillScanRecordOffLineDet WHERE billId = @billId ORDER BY rowid", billId, r => list.Add(new AddBillDetInfo
            {
                billId = r.GetString(0), sku = Str(r, 1), inLoc = Str(r, 2), qtyIn = r.GetInt32(3),
                locPerson = Str(r, 4), pdaId = Str(r, 5), scanTime = Str(r, 6), caseCode = Str(r, 7)
            }));
            return list;
        }

        /// <summary>
        /// 新增离线单据
        /// </summary>
        public void AddBill(TBillScanRecordOffLine bill)
        {
            Execute("INSERT INTO TBillScanRecordOffLine VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                bill.billId, bill.ckid, bill.ckname, bill.billDate, bill.createEmp, bill.createDate, bill.memo, bill.hzid, bill.hzname, bill.todayCount);
        }

        /// <summary>
        /// 新增一条采集明细
        /// </summary>
        public void AddBillDet(AddBillDetInfo det)
        {
            Execute("INSERT INTO TBillScanRecordOffLineDet VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                det.billId, det.sku, det.inLoc, det.qtyIn, det.locPerson, det.pdaId, det.scanTime, det.caseCode);
        }

        /// <summary>
        /// 删除单据及其明细（上传成功后）
        /// </summary>
        public void DeleteBill(string billId)
        {
            Execute("DELETE FROM TBillScanRecordOffLineDet WHERE billId = @p0", billId);
            Execute("DELETE FROM TBillScanRecordOffLine WHERE billId = @p0", billId);
        }

        private static string Str(DbDataReader r, int i) => r.IsDBNull(i) ? null : r.GetString(i);

        private void Execute(string sql, params object[] values)
        {
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                var command = new SqliteCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? (object)System.DBNull.Value));
                }
                command.ExecuteNonQuery();
            }
        }

        private void Query(string sql, string billId, System.Action<DbDataReader> read)
        {
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                var command = new SqliteCommand(sql, connection);
                if (billId != null)
                {
                    command.Parameters.Add(new SqliteParameter("@billId", billId));
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        read(reader);
                    }
                }
            }
        }
    }
}
