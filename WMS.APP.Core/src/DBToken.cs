using System;

namespace WMS.APP.Core
{
    /// <summary>
    /// 本地数据库令牌（可XML序列化）
    /// </summary>
    [Serializable]
    public class DBToken
    {
        /// <summary>
        /// 本地数据库文件夹（以路径分隔符结尾）
        /// </summary>
        public string LocalDBFilePath { get; set; }

        /// <summary>
        /// 系统档案库
        /// </summary>
        public string SysDBName { get; set; } = "WMSSys.db";

        /// <summary>
        /// 业务库
        /// </summary>
        public string BizDBName { get; set; } = "WMSBiz.db";

        /// <summary>
        /// 离线扫描库
        /// </summary>
        public string ScanOnlyDBName { get; set; } = "WMSScan.db";

        /// <summary>
        /// 下载的档案压缩包文件名
        /// </summary>
        public string ZipFileName { get; set; } = "WMSDB.zip";

        /// <summary>
        /// 服务器上档案压缩包的路径
        /// </summary>
        public string ServerZipPath { get; set; }

        /// <summary>
        /// 服务器上安装包的路径
        /// </summary>
        public string ServerAPKPath { get; set; } = "apk/";

        /// <summary>
        /// 服务器上的版本检查文件
        /// </summary>
        public string ServerAPKCheck { get; set; } = "version.json";
    }
}
