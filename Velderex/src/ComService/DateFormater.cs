using System;

namespace Velderex.ComService
{
	/// <summary>
	/// 日期格式器（年+月+日+ 时:分:秒||年+月）
	/// </summary>
	public static class DateFormater
	{
        /// <summary>
        /// In custom formats ':' becomes the culture's time separator, while '-' stays literal.
        /// </summary>
        private const string FULL_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
		private const string SHORT_DATETIME_FORMAT = "yyyy-MM-dd";
		
		/// <summary>
		/// 格式一：年+月+日+ 时:分:秒
		/// </summary>
		/// <param name="dateTime">要转换为格式一的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToFullDate(object dateTime)
		{
			// A null argument converts to DateTime.MinValue, not "". Inputs that cannot be
			// converted, DBNull included, return "". Strings are parsed with the current culture.
			try
			{
                return Convert.ToDateTime(dateTime).ToString(FULL_DATETIME_FORMAT);
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// 格式一：年+月+日+ 时:分:秒
		/// </summary>
		/// <param name="dateTime">要转换为格式一的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToFullDateTimeString(DateTime dateTime)
		{
            // HH is the 24-hour clock, so 3 PM prints as 15.
            return dateTime.ToString(FULL_DATETIME_FORMAT);
		}


		/// <summary>
		/// 格式二：年+月+日
		/// </summary>
		/// <param name="dateTime">要转换为格式二的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToShortDate(object dateTime)
		{
			try
			{
                // Same conversion rules as ToFullDate, but the time of day is dropped.
                return Convert.ToDateTime(dateTime).ToString(SHORT_DATETIME_FORMAT);
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// 格式二：年+月+日
		/// </summary>
		/// <param name="dateTime">要转换为格式二的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToShortDateTimeString(DateTime dateTime)
		{
            return dateTime.ToString(SHORT_DATETIME_FORMAT);
		}


		


		/// <summary>
		/// 格式三：年月
		/// </summary>
		/// <param name="dateTime">要转换为格式三的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToYearMonth(object dateTime)
		{
			try
			{
				// Only year and month are kept, so any day of a month gives the same text.
				return Convert.ToDateTime(dateTime).ToString("yyyy-MM");
			}
			catch
			{
				return "";
			}
		}
		
		/// <summary>
		/// 格式三：年月
		/// </summary>
		/// <param name="dateTime">要转换为格式三的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToYearMonthString(DateTime dateTime)
		{
            return dateTime.ToString("yyyy-MM");
		}

		
		
		/// <summary>
		/// 格式四：时:分:秒
		/// </summary>
		/// <param name="dateTime">要转换为格式四的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToFullTime(object dateTime)
		{
			try
			{
				// Only the time of day is kept, so any date with the same time gives the same
				// text.
				return Convert.ToDateTime(dateTime).ToString("HH:mm:ss");
			}
			catch
			{
				return "";
			}
		}
		
		/// <summary>
		/// 格式四：时:分:秒
		/// </summary>
		/// <param name="dateTime">要转换为格式四的日期</param>
		/// <returns>返回转换结果</returns>
		public static string ToFullTimeString(DateTime dateTime)
		{
			return dateTime.ToString("HH:mm:ss");
		}
	}
}
