using System.ComponentModel;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// 箱码档案
    /// </summary>
    [Description("箱码档案")]
    public enum XMDAMethodEnum
    {
        /// <summary>
        /// 扫描箱码
        /// </summary>
        [Description("sjapi.iwms.pda.xmda.doscancasecode.list")]
        DoScanCaseCode
    }
}
