/*
 * Maps its single query member to an API method name string, which is held in that member's
 * Description attribute.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.Query.GGCX
{
    /// <summary>
    /// 单表公共查询方法枚举
    /// </summary>
    [Description("单表公共查询方法枚举")]
    public enum GGCXMethodEnum
    {
        [Description("sjapi.iwms.pda.commonality.getdata.list")]
        GetCommonalityDataByConditions,
        
    }
}
