/*
 * Helpers for ADO.NET data objects: two dispose wrappers that accept null, and a routine that
 * walks a DataView row by row and sums one column as integers.
 */
using System.Data;

namespace Velderex.ComService
{
    /// <summary>
    /// 数据集实用工具
    /// </summary>
    public static class DataSetUtil
    {
        /// <summary>
        /// 释放DataSet数据集
        /// </summary>
        /// <param name="dataSet">dataSet</param>
        public static void DataSetDispose(DataSet dataSet)
        {
            // A null argument does nothing.
            if (null != dataSet)
            {
                dataSet.Dispose();
                dataSet = null;
            }
        }

        /// <summary>
        /// 释放DataTable数据表
        /// </summary>
        /// <param name="dataTable">dataTable</param>
        public static void DataTableDispose(DataTable dataTable)
        {
            if (null != dataTable)
            {
                dataTable.Dispose();
                dataTable = null;
            }
        }

        /// <summary>
        /// 计算DataView数据视图指定字段的总和
        /// </summary>
        /// <param name="dataView">数据视图</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>返回DataView数据视图指定字段的总和</returns>
        public static int DataViewSumQuantity(DataView dataView, string fieldName)
        {
            int intSum = 0;
            for (int i = 0; i < dataView.Count; i++)
            {
                DataRow row = dataView[i].Row;
                try
                {
                    // Blank cells are skipped. A missing column, or text that int.Parse rejects
                    // (non-numeric, decimal or outside int range), throws into the empty catch, so
                    // that row adds nothing: cells "3", "", "x", "4" sum to 7.
                    if (row[fieldName].ToString() != "")
                        intSum = intSum + int.Parse(row[fieldName].ToString());
                }
                catch { }
            }
            return (intSum);
        }
    }
}
