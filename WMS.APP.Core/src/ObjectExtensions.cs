/*
 * Converts loosely typed values into strings, numbers and booleans, falling back to a default when
 * the value is null, DBNull or not parsable. The decimal-based methods share TryDecimal, and
 * ConvertDouble repeats the same steps for double. In each case the value becomes
 * invariant-culture text, is trimmed, then parsed with NumberStyles.Any.
 */
using System;
using System.Globalization;

namespace WMS.APP.Core
{
    /// <summary>
    /// object 类型转换的扩展方法（空值、格式错误时返回默认值）
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 转换为字符串，null 时返回默认值
        /// </summary>
        public static string ConvertString(this object value, string defValue = "")
        {
            return value == null || value == DBNull.Value ? defValue : value.ToString();
        }

        /// <summary>
        /// 转换为整数，无法转换时返回默认值（"12.0" 之类按数字取整）
        /// </summary>
        public static int ConvertInt32(this object value, int defValue = 0)
        {
            decimal d;
            // Truncates toward zero: "12.7" gives 12 and "-3.9" gives -3.
            return TryDecimal(value, out d) ? (int)Math.Truncate(d) : defValue;
        }

        /// <summary>
        /// 转换为双精度数，无法转换时返回 0
        /// </summary>
        public static double ConvertDouble(this object value)
        {
            double d;
            // Convert.ToString turns null into an empty string, which fails to parse and yields 0.
            return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// 转换为十进制数，无法转换时返回 0
        /// </summary>
        public static decimal ConvertDecimal(this object value)
        {
            decimal d;
            return TryDecimal(value, out d) ? d : 0;
        }

        /// <summary>
        /// 转换为布尔值："1"、"true"（不区分大小写）为 true，空值返回默认值
        /// </summary>
        public static bool ConvertBoolean(this object value, bool defValue = false)
        {
            // Trimmed first, so " TRUE " gives true; any other non-empty text, such as "yes" or
            // "2", gives false.
            string s = value.ConvertString().Trim();
            if (s.Length == 0) return defValue;
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 数量转换为显示的字符串：去掉小数点后多余的 0（keepZero 为 true 时保留），不是数字时返回默认值
        /// </summary>
        public static string ConvertPointString(this object value, string defValue = "", bool keepZero = false)
        {
            decimal d;
            if (!TryDecimal(value, out d)) return defValue;
            // For 12.50 the pattern gives "12.5", and 5.000 gives "5"; keepZero keeps the parsed
            // scale, so "12.50" stays "12.50".
            return keepZero ? d.ToString(CultureInfo.InvariantCulture) : d.ToString("0.############################", CultureInfo.InvariantCulture);
        }

        private static bool TryDecimal(object value, out decimal d)
        {
            // NumberStyles.Any also accepts group separators and exponents, so "1,234" parses as
            // 1234.
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }
    }
}
