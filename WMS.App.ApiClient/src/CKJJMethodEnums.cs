using System.ComponentModel;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// 出库交接方法枚举
    /// </summary>
    [Description("出库交接方法枚举")]
    public enum CKJJMWMethodEnum
    {
        /// <summary>
        /// 扫描箱码
        /// </summary>
        [Description("sjapi.iwms.pda.ckjjmw.dockjjmwcasecode")]
        DoScanCaseCode
    }

    /// <summary>
    /// 出库交接方法枚举
    /// </summary>
    [Description("出库交接方法枚举")]
    public enum CKJJSSMethodEnum
    {
        /// <summary>
        /// 扫描箱码
        /// </summary>
        [Description("sjapi.iwms.pda.ckjjss.dockjjmwcasecode")]
        DoScanCaseCode
    }
}
