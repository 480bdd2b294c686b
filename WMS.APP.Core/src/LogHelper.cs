namespace WMS.APP.Core
{
    /// <summary>
    /// 运行日志
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 写一条运行日志（设备日志）
        /// </summary>
        public static void RunLogger(string title, string message)
        {
            // The title becomes the Android log tag, written at Info level.
            Android.Util.Log.Info(title, message);
        }
    }
}
