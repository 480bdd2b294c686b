using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.XCSJ
{
    /// <summary>
    /// 现场上架方法枚举
    /// </summary>
    [Description("现场上架方法枚举")]
    public enum XCSJMethodEnum
    {
        /// <summary>
        /// 显示第一个面单
        /// </summary>
        [Description("sjapi.iwms.pda.xcsj.getxcsjbilllist")]
        GetXCSJBillIdList,
          /// <summary>
        /// SKU扫描
        /// </summary>
        [Description("sjapi.iwms.pda.xcsj.skuscan")]
        XCSJSkuScan,
          /// <summary>
        /// 创建面单头
        /// </summary>
        [Description("sjapi.iwms.pda.xcsj.addxcsjbill")]
        AddXCSJBillId,
        /// <summary>
        /// 该单货已经上架
        /// </summary>
        [Description("sjapi.iwms.pda.xcsj.getxcsjdetaillist")]
        GetXCSJDetailList,
         /// <summary>
        /// 已经上架下一个面单
        /// </summary>
        [Description("sjapi.iwms.pda.xcsj.finishbill")]
        FinishBillId,
         /// <summary>
        /// 当前库存数量
        /// </summary>
        [Description("sjapi.iwms.pda.xcsj.XCGetStockBySkuAndCKKW")]
        XCGetStockBySkuAndCKKW
    }
}
