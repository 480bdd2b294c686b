using System;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// 批次单据类型枚举
    /// </summary>
    [Flags]
    public enum BatchBillTypeEnum
    {
        /// <summary>
        /// 单拉拣货
        /// </summary>
        WavPick,

        /// <summary>
        /// 订单
        /// </summary>
        Order,

        /// <summary>
        /// 外部出库
        /// </summary>
        OutWav,
        
        /// <summary>
        /// 批出库
        /// </summary>
        BatchOut,

        /// <summary>
        /// 单据批出
        /// </summary>
        BillBatchOut,

        /// <summary>
        /// 外部批拉
        /// </summary>
        BatchOutWav,

        /// <summary>
        /// 采购单
        /// </summary>
        StockPurchase,

        /// <summary>
        /// 移位单
        /// </summary>
        MoveLocSuggest,

        /// <summary>
        /// 入库通知单
        /// </summary>
        OnLocSuggest,

        /// <summary>
        /// 采购入库通知单
        /// </summary>
        CGOnLocSuggest,

        /// <summary>
        /// 单据采购
        /// </summary>
        BillStockPurchase,

        /// <summary>
        /// 移库单
        /// </summary>
        TBillMoveLoc,

        /// <summary>
        /// B2B单拉拣货
        /// </summary>
        B2BWavPick,
        
        /// <summary>
        /// 战争备货简易出库校验出库批出
        /// </summary>
        DXBillBatchOutCheck,

        /// <summary>
        /// 其他入库上架
        /// </summary>
        OnToLocSuggest,

        /// <summary>
        /// 上架拖码单
        /// </summary>
        TBillStockPutPallet,

        /// <summary>
        /// 生产备货校验
        /// </summary>
        TBillStockPackCheck,

        /// <summary>
        /// 按含批次库存单
        /// </summary>
        TAccStockBatch,

        /// <summary>
        /// 采购校验单（含批次）
        /// </summary>
        TBillStockPurchaseCheck,

        /// <summary>
        /// 按单入库上架
        /// </summary>
        TBillOnToLoc,

        /// <summary>
        /// 直发移位单
        /// </summary>
        TBillMoveLocDirect,

        /// <summary>
        /// 二次盘点单
        /// </summary>
        TBillPand,

        /// <summary>
        /// 常规按表播种拣选
        /// </summary>
        TBillCrossdockingWav,

        /// <summary>
        /// 按入库单拖码
        /// </summary>
        TBillStockInWavPutPallet,
    }

    /// <summary>
    /// 批次数据源类型
    /// </summary>
    [Flags]
    public enum BatchDataSourceTypeEnum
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

    /// <summary>
    /// 单据类型
    /// </summary>
    [Flags]
    public enum BillTypeEnum
    {
        /// <summary>
        /// 收货标准装箱
        /// </summary>
        Shouhuo_BZZX = 1,
        /// <summary>
        /// 收货杂货装箱
        /// </summary>
        Shouhuo_VELLANEX = 2,
        /// <summary>
        /// 出库中心
        /// </summary>
        ChuKu_CKZX = 3
    }
}
