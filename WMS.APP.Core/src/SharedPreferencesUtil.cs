/*
 * Reads and writes app-wide string settings in one private SharedPreferences file, opened afresh
 * from the application context on each call.
 */
using Android.App;
using Android.Content;

namespace WMS.APP.Core
{
    /// <summary>
    /// 程序的一般设置（屏幕尺寸等），保存在 SharedPreferences
    /// </summary>
    public static class SharedPreferencesUtil
    {
        private const string PREFERENCES_NAME = "WMS.APP.Settings";

        public static string GetValue(string key, string defValue)
        {
            return Application.Context.GetSharedPreferences(PREFERENCES_NAME, FileCreationMode.Private).GetString(key, defValue);
        }

        public static void SetValue(string key, string value)
        {
            // Commit writes before returning; its success flag is not passed back to the caller.
            Application.Context.GetSharedPreferences(PREFERENCES_NAME, FileCreationMode.Private).Edit().PutString(key, value).Commit();
        }
    }
}
