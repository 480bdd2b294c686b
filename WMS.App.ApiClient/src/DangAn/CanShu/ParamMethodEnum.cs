using System.ComponentModel;

namespace WMS.App.ApiClient.DangAn.CanShu
{
    /// <summary>
    /// 获取参数相关操作方法枚举
    /// </summary>
    [Description("获取参数相关操作方法枚举")]
    public enum ParamMethodEnum
    {
        /// <summary>
        /// 获取参数值
        /// </summary>
        [Description("sjapi.iwms.pda.getparamvalue")]
        GetParamValue
    }
}
