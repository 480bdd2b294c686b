using System.ComponentModel;

namespace WMS.App.ApiClient.Query.KWKC
{
    /// <summary>
    /// 库位库存查询方法枚举
    /// </summary>
    [Description("库位库存查询方法枚举")]
    public enum KWKCMethodEnum
    {
        /// <summary>
        /// 查询当前库位和货品库存信息
        /// </summary>
        [Description("sjapi.iwms.pda.kwkc.getaccstockbyckkw.list")]
        GetAccStockByCKKW,

        /// <summary>
        /// 查询当前库位和货品库存信息2
        /// </summary>
        [Description("sjapi.iwms.pda.kwkc.getaccstockbyckkw2.list")]
        GetAccStockByCKKW2,

        /// <summary>
        /// 库内移位
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.moveaccstockbyckkw")]
        MoveAccStockByCkkw,

        /// <summary>
        /// 库内移位2
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.moveaccstockbyckkw2")]
        MoveAccStockByCkkw2
    }
}
