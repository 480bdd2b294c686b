using System;

namespace WMS.APP.Core
{
    /// <summary>
    /// 程序升级令牌（可XML序列化）
    /// </summary>
    [Serializable]
    public class UpgradeToken
    {
        /// <summary>
        /// 安装包下载地址
        /// </summary>
        public string DownloadUrl { get; set; }

        /// <summary>
        /// 安装包保存目录
        /// </summary>
        public string AppSavePath { get; set; }

        /// <summary>
        /// 安装包保存文件
        /// </summary>
        public string AppSaveFileName { get; set; }
    }
}
