/*
 * Converts between DateTime and text: it formats as yyyy-MM-dd HH:mm:ss, and it parses so that
 * null or unparseable input yields DateTime.MinValue instead of an exception.
 */
using System;

namespace Velderex.Jsoncf.Helpers
{
    internal static class DateTimeHelper
    {
        public static string GetFullDateTime(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static DateTime ToDateTime(string dateTimeString)
        {
            if (null == dateTimeString)
            {
                return DateTime.MinValue;
            }

            try
            {
                return DateTime.Parse(dateTimeString);
            }
            catch
            {
                return DateTime.MinValue;
            }

        }
    }
}
