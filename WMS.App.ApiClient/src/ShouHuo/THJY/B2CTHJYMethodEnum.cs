/*
 * Maps two operations to strings under the b2cthjy module; the explicit int base is the default
 * enum type anyway.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.THJY
{
    public enum B2CTHJYMethodEnum:int
    {
        /// <summary>
        /// 检查快递单是否有效
        /// </summary>
        [Description("sjapi.iwms.pda.b2cthjy.checkKDvalid")]
        CheckKDValid = 0,
        /// <summary>
        /// B2C客退绑定关系并生成入库单
        /// </summary>
        [Description("sjapi.iwms.pda.b2cthjy.b2creturnRKoperation")]
        B2CReturnRKOperation = 1
    }
}
