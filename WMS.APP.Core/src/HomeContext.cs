using System;

namespace WMS.APP.Core
{
    /// <summary>
    /// 全局会话上下文：当前用户、本地数据库、升级信息和设备号
    /// </summary>
    public static class HomeContext
    {
        /// <summary>
        /// 当前登录的用户
        /// </summary>
        public static UserToken CurrentUser { get; set; }

        /// <summary>
        /// 本地数据库的路径和名称
        /// </summary>
        public static DBToken DBToken { get; set; } = new DBToken();

        /// <summary>
        /// 程序升级信息
        /// </summary>
        public static UpgradeToken UpgradeToken { get; set; } = new UpgradeToken();

        /// <summary>
        /// PDA设备号
        /// </summary>
        public static string DeviceId { get; set; }
    }
}
