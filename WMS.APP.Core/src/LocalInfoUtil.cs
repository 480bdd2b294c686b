/*
 * Keeps per-device settings as string values in one private SharedPreferences file, read and
 * written through the application context so no activity is needed. Every public getter and setter
 * is a thin wrapper over Get and Set with a fixed key. Values are stored exactly as passed,
 * without trimming or validation. Only GetDeviceId adds logic, creating and saving a value the
 * first time it is read.
 */
using System;
using Android.App;
using Android.Content;

namespace WMS.APP.Core
{
    /// <summary>
    /// 本机设置（服务器地址、设备号、打印机、常用功能等），保存在程序的 SharedPreferences
    /// </summary>
    public static class LocalInfoUtil
    {
        /// <summary>
        /// SharedPreferences 文件名
        /// </summary>
        private const string PREFERENCES_NAME = "WMS.APP.LocalInfo";

        private static string Get(string key)
        {
            // A missing key yields an empty string, not null, so callers should test for
            // emptiness.
            return Application.Context.GetSharedPreferences(PREFERENCES_NAME, FileCreationMode.Private).GetString(key, "");
        }

        private static void Set(string key, string value)
        {
            // Commit writes synchronously before returning, so a Get straight after sees the new
            // value; its success flag is ignored.
            Application.Context.GetSharedPreferences(PREFERENCES_NAME, FileCreationMode.Private).Edit().PutString(key, value).Commit();
        }

        /// <summary>
        /// 服务器接口地址，如 http://127.0.0.1:18080/api
        /// </summary>
        public static string GetServerAddress() { return Get("ServerAddress"); }
        public static void SetServerAddress(string value) { Set("ServerAddress", value); }

        /// <summary>
        /// 本机设备号，第一次取时生成并保存
        /// </summary>
        public static string GetDeviceId()
        {
            string deviceId = Get("DeviceId");
            // The generated id is a GUID in "N" format, 32 hex digits without hyphens, and it is
            // saved so later calls return the same id.
            if (string.IsNullOrEmpty(deviceId)) Set("DeviceId", deviceId = Guid.NewGuid().ToString("N"));
            return deviceId;
        }

        /// <summary>
        /// 上次运行的程序版本（与当前版本不同时显示引导页）
        /// </summary>
        public static string GetVersion() { return Get("Version"); }
        public static void SetVersion(string value) { Set("Version", value); }

        /// <summary>
        /// 常用功能，功能目录号以 '|' 分隔
        /// </summary>
        public static string GetFunctionConfig() { return Get("FunctionConfig"); }
        /// <summary>
        /// Splitting on '|' is left to the caller; the whole string is stored as one value.
        /// </summary>
        public static void SetFunctionConfig(string value) { Set("FunctionConfig", value); }

        /// <summary>
        /// 打印机型号（ZH-380、XT4131A）
        /// </summary>
        public static string GetPrinterModel() { return Get("PrinterModel"); }
        public static void SetPrinterModel(string value) { Set("PrinterModel", value); }

        /// <summary>
        /// 蓝牙打印机地址
        /// </summary>
        public static string GetPrintAddress() { return Get("PrintAddress"); }
        public static void SetPrintAddress(string value) { Set("PrintAddress", value); }

        /// <summary>
        /// 打印模板（空为 Total）
        /// </summary>
        public static string GetPrintTemplate() { return Get("PrintTemplate"); }
        public static void SetPrintTemplate(string value) { Set("PrintTemplate", value); }

        /// <summary>
        /// 是否校验商品（"0"/"1"）
        /// </summary>
        public static string GetVerifySku() { return Get("VerifySku"); }
        /// <summary>
        /// Kept as text; ConvertBoolean from ObjectExtensions reads "1" or "true" as true.
        /// </summary>
        public static void SetVerifySku(string value) { Set("VerifySku", value); }

        /// <summary>
        /// 选过的仓库列表
        /// </summary>
        public static string GetCkIdList() { return Get("CkIdList"); }
        /// <summary>
        /// The list format is decided by the caller; it is stored as one string.
        /// </summary>
        public static void SetCkIdList(string value) { Set("CkIdList", value); }

        /// <summary>
        /// 默认车号
        /// </summary>
        public static string GetDefaultCarNo() { return Get("DefaultCarNo"); }
        public static void SetDefaultCarNo(string value) { Set("DefaultCarNo", value); }

        /// <summary>
        /// 默认盘点方式
        /// </summary>
        public static string GetDefaultPandWay() { return Get("DefaultPandWay"); }
        /// <summary>
        /// Each setter writes only its own key and leaves all other settings untouched.
        /// </summary>
        public static void SetDefaultPandWay(string value) { Set("DefaultPandWay", value); }

        /// <summary>
        /// 默认线路
        /// </summary>
        public static void SetDefaultLineCode(string value) { Set("DefaultLineCode", value); }

        /// <summary>
        /// 默认承运商
        /// </summary>
        public static void SetDefaultShippingCode(string value) { Set("DefaultShippingCode", value); }
    }
}
