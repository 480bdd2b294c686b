using System.ComponentModel;

namespace WMS.App.ApiClient.CustomerControl
{
    /// <summary>
    /// 客户控件方法枚举
    /// </summary>
    [Description("客户控件方法枚举")]
    public enum CustomerControlMethodEnum
    {
        /// <summary>
        /// 获取包装条码列表
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getmujinpackcode.list")]
        GetPackBarCode
    }
}
