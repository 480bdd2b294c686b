/*
 * Maps two operations to strings that sit under djsh.shsjbysug rather than under a module of their
 * own.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    /// <summary>
    /// 按建议收货上架方法枚举
    /// </summary>
    public enum SHSJ2MethodEnum
    {
        [Description("sjapi.iwms.pda.djsh.shsjbysug.scanbox")]
        ScanBox = 0,

        [Description("sjapi.iwms.pda.djsh.shsjbysug.scankw")]
        ScanKw = 1,
    }
}
