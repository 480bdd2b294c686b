using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.JCYW
{
    /// <summary>
    /// 查询库位类型方法枚举
    /// </summary>
    [Description("查询库位类型方法枚举")]
    public enum JCYWMethodEnum
    {
        /// <summary>
		/// 根据条件查询通用配置
		/// </summary>
		[Description("sjapi.iwms.pda.jcyw.getdata.list")]
        JCYWGetDatabyCode,
        
    }
}
