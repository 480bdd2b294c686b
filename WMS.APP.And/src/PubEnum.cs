/*
 * Shared enums: DataSourceType separates stock data from bill details, and BillType lists bill
 * kinds. Members take implicit values from 0 in declaration order.
 */
namespace WMS.APP.And
{
    public enum DataSourceType
    {
        /// <summary>
        /// 库存
        /// </summary>
        AccStock,
        /// <summary>
        /// 单据明细
        /// </summary>
        BillDetail
    }

    public enum BillType
    {
        WavPick,
        Order,
        OutWav,
        BatchOut,
        BillBatchOut,
        BatchOutWav,
        StockPurchase,
        MoveLocSuggest,
        OnLocSuggest,
        CGOnLocSuggest,
        BillStockPurchase,
        TBillMoveLoc
    }
}
