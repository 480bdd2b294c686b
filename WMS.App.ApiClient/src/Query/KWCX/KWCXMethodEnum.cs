using System.ComponentModel;

namespace WMS.App.ApiClient.Query.KWCX
{
    /// <summary>
    /// 库位查询方法枚举
    /// </summary>
    [Description("库位查询方法枚举")]
    public enum KWCXMethodEnum
    {
        /// <summary>
        /// 库存查询:根据SKU获取可用库存信息
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.getaccstockbysku.list")]
        GetAccStockBySku,
         /// <summary>
        /// 库存查询:根据SKU获取HH库存信息
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.getacchhstockbysku.list")]
        GetAccHHStockBySku,
         /// <summary>
        /// 库存查询:根据SKU获取可用库存信息-XCK
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.getaccstockbysku.list.xck")]
        GetAccStockBySkuXCK,
        /// <summary>
        /// 库内移位:根据SKU-CITEM转移商品库存
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.moveaccstockbysku")]
        MoveAccStockBySku,
        /// <summary>
        /// 库内移GP:根据SKU转移商品库存
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.getaccstockbatchbysku.list")]
        GetAccStockBatchBySku,
        /// <summary>
        /// 库内移GP:根据SKU
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.moveaccstockbatchbysku")]
        MoveAccStockBatchBySku,
         /// <summary>
        ///  获取当前库位的绑定信息
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.getlocattachbysku")]
        GetLocAttachABySku,
         /// <summary>
        ///  根据SKU获取库位下的箱库存信息
        /// </summary>
        [Description("sjapi.iwms.pda.kwcx.getcasecodebysku.list")]
        GetCaseCodeBySku,
    }
}
