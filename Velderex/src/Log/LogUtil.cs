/*
 * Builds each error entry in memory first, then appends it under a lock to a daily UTF-8 file in a
 * Log folder under the application base directory.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;

namespace Velderex.Log
{
	/// <summary>
	/// 日志实用工具类：错误写入程序目录下的 Log 文件夹，每天一个文件
	/// </summary>
	public static class LogUtil
	{
		/// <summary>
		/// Serialises appends from threads of this process, so entries written at the same time do
		/// not interleave in the file.
		/// </summary>
		private static readonly object locker = new object();

		/// <summary>
		/// 写入错误日志
		/// </summary>
		/// <param name="message">错误信息</param>
		/// <param name="ex">异常</param>
		/// <param name="context">出错时的上下文（SQL语句、数据表等）</param>
		public static void WriteError(string message, Exception ex, params object[] context)
		{
			StringBuilder text = new StringBuilder();
			text.AppendLine(string.Format("[{0:yyyy-MM-dd HH:mm:ss}] ERROR {1}", DateTime.Now, message));
			// A null params array is treated as empty.
			foreach (object item in context ?? new object[0])
			{
				AppendContext(text, item);
			}
			if (ex != null) text.AppendLine(ex.ToString());

			lock (locker)
			{
				string folder = Path.Combine(AppContext.BaseDirectory, "Log");
				Directory.CreateDirectory(folder);
				// The file name comes from a second DateTime.Now read, so the entry's timestamp
				// and the file's date are taken separately.
				File.AppendAllText(Path.Combine(folder, string.Format("error_{0:yyyyMMdd}.log", DateTime.Now)), text.ToString(), Encoding.UTF8);
			}
		}

		private static void AppendContext(StringBuilder text, object item)
		{
			// Recurses into nested collections to flatten them. Strings are excluded because they
			// are IEnumerable of char, and null items are skipped.
			if (item is DataTable table)
				text.AppendLine("  table: " + table.TableName + " (" + table.Rows.Count + " rows)");
			else if (item is IEnumerable list && !(item is string))
				foreach (object sub in list) AppendContext(text, sub);
			else if (item != null)
				text.AppendLine("  " + item);
		}
	}
}
