using System.ComponentModel;

namespace WMS.App.ApiClient.Query.DDCX
{
    /// <summary>
    /// 订单查询方法枚举
    /// </summary>
    [Description("订单查询方法枚举")]
    public enum DDCXMethodEnum
    {
        /// <summary>
        /// 根据刷入的条码获取商品详细信息
        /// </summary>
        [Description("sjapi.iwms.pda.ddcx.getsku.list")]
        GetSku,
    }
}
