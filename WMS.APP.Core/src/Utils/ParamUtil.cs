/*
 * Keeps system parameter values in one static dictionary that SetValue fills and the typed
 * read-only properties read. Each property fetches its id through GetValue and converts the text
 * with ConvertBoolean or ConvertInt32, so an id never set, or read before SetValue runs, is
 * converted from an empty string. ParamIds lists the fourteen ids that the properties read.
 */
using System;
using System.Collections.Generic;

namespace WMS.APP.Core.Utils
{
    /// <summary>
    /// 系统参数：登录后按参数号向服务器取值（sjapi.iwms.pda.getparamvalue），程序各处只读
    /// </summary>
    public static class ParamUtil
    {
        /// <summary>
        /// Keys are case-insensitive, so SetValue("isbatch", ...) and the IsBatch property reach
        /// the same entry.
        /// </summary>
        private static readonly Dictionary<string, string> paramValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 程序用到的参数号
        /// </summary>
        public static readonly string[] ParamIds = new string[]
        {
            "CustomerId", "IsBatch", "IsWeakBatch", "WC0120", "WS0264", "WS9003", "WS9007", "WS9014", "WYM0001", "WZ0148",
            "WS9203", "WS9205", "WS9206", "WS9207"
        };

        /// <summary>
        /// 保存服务器返回的参数值
        /// </summary>
        public static void SetValue(string paramId, string paramValue)
        {
            // A null value is stored as an empty string, and a second call for the same id
            // replaces the first value.
            paramValues[paramId] = paramValue ?? string.Empty;
        }

        /// <summary>
        /// 客户代码
        /// </summary>
        public static string CustomerId { get { return GetValue("CustomerId"); } }

        /// <summary>
        /// 是否启用批次管理
        /// </summary>
        public static bool IsBatch { get { return GetValue("IsBatch").ConvertBoolean(); } }

        /// <summary>
        /// 是否弱批次管理（本地新增批次）
        /// </summary>
        public static bool IsWeakBatch { get { return GetValue("IsWeakBatch").ConvertBoolean(); } }

        /// <summary>
        /// Like the properties around it, reads the stored text under its own id and returns the
        /// ConvertBoolean result.
        /// </summary>
        public static bool WC0120 { get { return GetValue("WC0120").ConvertBoolean(); } }

        public static bool WS0264 { get { return GetValue("WS0264").ConvertBoolean(); } }

        public static bool WS9003 { get { return GetValue("WS9003").ConvertBoolean(); } }

        /// <summary>
        /// 是否根据硬件IP获取绑定库区
        /// </summary>
        public static bool WS9007 { get { return GetValue("WS9007").ConvertBoolean(); } }

        public static bool WS9014 { get { return GetValue("WS9014").ConvertBoolean(); } }

        public static bool WYM0001 { get { return GetValue("WYM0001").ConvertBoolean(); } }

        public static bool WZ0148 { get { return GetValue("WZ0148").ConvertBoolean(); } }

        /// <summary>
        /// B2C拣货一次最多选择的单据数
        /// </summary>
        public static int WS9203_B2CJHPickBillCount { get { return GetValue("WS9203").ConvertInt32(); } }

        /// <summary>
        /// 收货上架一次最多选择的单据数
        /// </summary>
        public static int WS9205_SHSJPickBillCount { get { return GetValue("WS9205").ConvertInt32(); } }

        /// <summary>
        /// 退货上架一次最多选择的单据数
        /// </summary>
        public static int WS9206_THSJPickBillCount { get { return GetValue("WS9206").ConvertInt32(); } }

        /// <summary>
        /// 指导上架一次最多选择的单据数
        /// </summary>
        public static int WS9207_ZDSJPickBillCount { get { return GetValue("WS9207").ConvertInt32(); } }

        private static string GetValue(string paramId)
        {
            string value;
            // A missing id gives an empty string instead of throwing KeyNotFoundException.
            return paramValues.TryGetValue(paramId, out value) ? value : string.Empty;
        }
    }
}
