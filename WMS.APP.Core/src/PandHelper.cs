/*
 * Makes stocktake operation serials from local time as 17 digits down to milliseconds, repeating
 * within one millisecond.
 */
using System;

namespace WMS.APP.Core
{
    /// <summary>
    /// 盘点辅助
    /// </summary>
    public static class PandHelper
    {
        /// <summary>
        /// 新的盘点操作序号（年月日时分秒毫秒）
        /// </summary>
        public static string GetNewSerialnum()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }
    }
}
