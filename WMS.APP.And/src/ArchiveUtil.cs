/*
 * Queries local archive tables through the BLLSqlUtil helpers, using SQL text built with
 * string.Format and values quote-escaped by Sql. VerifySku is the main path. It tries each active
 * barcode parse rule in ExecOrder: ParseBarcode cuts the barcode, and the piece is looked up by
 * the rule's column. If no rule matches, the whole barcode is matched against the SKU and
 * scan-code columns. FindProduct, Table and Count always use SqlSysHelper; only the version and
 * timestamp queries pick a helper by database name.
 */
using System;
using System.Data;
using Android.Content;
using WMS.APP.BLL;
using WMS.APP.Core;
using WMS.APP.IBLL;

namespace WMS.APP.And
{
    /// <summary>
    /// 本地档案（DownloadManager 下载的 SQLite 库）的查询
    /// </summary>
    public static class ArchiveUtil
    {
        /// <summary>
        /// 增量下载档案时每页的记录数
        /// </summary>
        public static int PageSize = 500;

        /// <summary>
        /// 是否使用包装单位条码（本地有包装单位档案）
        /// </summary>
        public static bool IsUsePackUnit
        {
            // Queried again on every read; any row in the pack-unit table makes this true.
            get { return Count("SELECT COUNT(*) FROM PDA_TDefSkuPackUnit") > 0; }
        }

        /// <summary>
        /// 本地库的版本（PRAGMA user_version）
        /// </summary>
        public static string GetDBVerSion(Context context, string dbName)
        {
            return Helper(dbName).ExecuteScalar("PRAGMA user_version").ConvertString("");
        }

        /// <summary>
        /// 档案表最后一次同步的时间戳
        /// </summary>
        public static long GetSyncTimeStamp(Context context, string tableName, string dbName)
        {
            // IFNULL makes an empty table yield 0 rather than null; the null check covers a helper
            // that returns nothing.
            object value = Helper(dbName).ExecuteScalar(string.Format("SELECT IFNULL(MAX(SyncTimestamp), 0) FROM {0}", tableName));
            return value == null ? 0 : Convert.ToInt64(value);
        }

        /// <summary>
        /// 档案中是否存在该编码（库位：当前仓库的库位）
        /// </summary>
        public static bool ExistArchives(Context context, ArchiveType type, string code)
        {
            if (string.IsNullOrEmpty(code)) return false;
            // Matches the code against LocSku only within the current user's work warehouse.
            return Count(string.Format("SELECT COUNT(*) FROM PDA_TDefWHLocation WHERE LocSku = '{0}' AND WHID = '{1}'", Sql(code), Sql(HomeContext.CurrentUser.WorkWhCode))) > 0;
        }

        /// <summary>
        /// SKU的款、色、码，档案中没有时各项为空
        /// </summary>
        public static SkuData GetStyleClrSize(string sku)
        {
            // The SKU is escaped and compared with skuCode only; no scan-code columns are checked
            // here.
            DataRow row = FindProduct(string.Format("skuCode = '{0}'", Sql(sku)));
            if (row == null) return new SkuData();
            return new SkuData
            {
                Style = row["skuSerial"].ConvertString(""),
                StyleName = row["skuName"].ConvertString(""),
                Clr = row["Clr"].ConvertString(""),
                ClrName = row["ClrName"].ConvertString(""),
                Size = row["Size"].ConvertString(""),
                SizeName = row["SizeName"].ConvertString(""),
                NationSku = row["NationSku"].ConvertString(""),
                ScanSku1 = row["ScanSku1"].ConvertString("")
            };
        }

        /// <summary>
        /// 校验扫描的条码：先按条码解析规则（PDA_TDefSkuParse）取出SKU，再到商品档案中查找。
        /// 未开启“校验SKU”时，条码原样作为SKU。
        /// </summary>
        public static ScanResult VerifySku(Context context, string barcode)
        {
            // The result starts with the barcode as SKU and a quantity of 1. IsSucessed is set
            // true only in the branches below that accept the barcode.
            ScanResult result = new ScanResult { OriginalValue = barcode, Sku = barcode, Qty = 1 };
            if (string.IsNullOrEmpty(barcode)) return result;
            // Any setting value other than exactly 1 skips all lookups and accepts the raw
            // barcode.
            if (LocalInfoUtil.GetVerifySku().ConvertInt32(0) != 1)
            {
                result.IsSucessed = true;
                return result;
            }

            // Table returns null when the query produces no table. Rules are read in ascending
            // ExecOrder, so the first rule that finds a product wins.
            DataTable rules = Table("SELECT * FROM PDA_TDefSkuParse WHERE Status = 1 ORDER BY ExecOrder");
            if (rules != null)
            {
                foreach (DataRow rule in rules.Rows)
                {
                    string value = ParseBarcode(barcode, rule);
                    if (value == null) continue;
                    string column = rule["SkuCol"].ConvertString("skuCode");
                    // An empty SkuCol falls back to skuCode. The column name goes into the SQL as
                    // it is; only the value is escaped.
                    DataRow ruleProduct = FindProduct(string.Format("{0} = '{1}'", string.IsNullOrEmpty(column) ? "skuCode" : column, Sql(value)));
                    if (ruleProduct != null)
                    {
                        // IsUnicode comes from the matching rule; the fallback path below always
                        // passes false.
                        return Found(result, ruleProduct, rule["IsUnicodeRule"].ConvertInt32(0) == 1);
                    }
                }
            }

            string code = Sql(barcode);
            // One escaped value fills all five {0} placeholders.
            DataRow product = FindProduct(string.Format("skuCode = '{0}' OR NationSku = '{0}' OR ScanSku1 = '{0}' OR ScanSku2 = '{0}' OR ScanSku3 = '{0}'", code));
            return product == null ? result : Found(result, product, false);
        }

        /// <summary>
        /// 按一条解析规则取条码中的SKU部分：去掉头部 HeadLen 位、尾部 TailLen 位；LenType=1 时条码长度必须正好是 HeadLen+ValueLen+TailLen
        /// </summary>
        private static string ParseBarcode(string barcode, DataRow rule)
        {
            // Example: HeadLen 2, ValueLen 8, TailLen 3 with a 13-character barcode passes the
            // LenType 1 check (2+8+3=13) and returns Substring(2, 8). A 5-character barcode
            // returns null, since nothing would remain. When LenType is not 1, ValueLen is
            // ignored.
            int head = rule["HeadLen"].ConvertInt32(0), tail = rule["TailLen"].ConvertInt32(0), valueLen = rule["ValueLen"].ConvertInt32(0);
            if (rule["LenType"].ConvertInt32(0) == 1 && barcode.Length != head + valueLen + tail) return null;
            if (barcode.Length <= head + tail) return null;
            return barcode.Substring(head, barcode.Length - head - tail);
        }

        /// <summary>
        /// Takes the SKU and batch flag from the product row, not from the scanned text.
        /// </summary>
        private static ScanResult Found(ScanResult result, DataRow product, bool isUnicode)
        {
            result.IsSucessed = true;
            result.Sku = product["skuCode"].ConvertString("");
            result.IsBatch = product["IsBatch"].ConvertInt32(0) == 1;
            result.IsUnicode = isUnicode;
            return result;
        }

        private static DataRow FindProduct(string condition)
        {
            // LIMIT 1 keeps only the first row SQLite returns when several products match.
            DataTable table = Table("SELECT * FROM PDA_TDefProductInfo WHERE " + condition + " LIMIT 1");
            return table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        private static DataTable Table(string commandText)
        {
            DataSet data = BLLSqlUtil.SqlSysHelper.Query(commandText);
            // Only the first table of the DataSet is used.
            return data.Tables.Count > 0 ? data.Tables[0] : null;
        }

        private static int Count(string commandText)
        {
            // ConvertInt32(0) turns the scalar into a count, with 0 as its fallback.
            return BLLSqlUtil.SqlSysHelper.ExecuteScalar(commandText).ConvertInt32(0);
        }

        private static IBLLHelper Helper(string dbName)
        {
            // Only an exact match with the business database name selects SqlBizHelper; every
            // other name goes to the system helper.
            return dbName == HomeContext.DBToken.BizDBName ? BLLSqlUtil.SqlBizHelper : BLLSqlUtil.SqlSysHelper;
        }

        private static string Sql(string value)
        {
            // Doubling each single quote keeps a value such as O'Neil a single literal, 'O''Neil',
            // inside the quoted SQL.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
