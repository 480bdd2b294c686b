/*
 * Validates strings by attempting a parse and reporting whether it threw: decimal for IsNumber,
 * int for IsInt32, IPAddress for IsIPAddr. Null, empty or out-of-range input returns false because
 * every exception is caught.
 */
using System.Net;

namespace Velderex.ComService
{
    public static class NumberUtil
    {
        public static bool IsNumber(string number)
        {
            try
            {
                // Parsing follows the current culture; "1.5" passes here but fails IsInt32.
                decimal.Parse(number);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsInt32(string number)
        {
            try
            {
                int.Parse(number);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsIPAddr(string ipString)
        {
            try
            {
                IPAddress.Parse(ipString);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
