using System.ComponentModel;

namespace WMS.App.ApiClient.DangAn.KW
{
    /// <summary>
    /// 库位相关操作方法枚举
    /// </summary>
    [Description("库位相关操作方法枚举")]
    public enum KWMethodEnum
    {
        /// <summary>
        /// 库位效验
        /// </summary>
        [Description("sjapi.iwms.pda.kw.check")]
        KWCheck
    }
}
