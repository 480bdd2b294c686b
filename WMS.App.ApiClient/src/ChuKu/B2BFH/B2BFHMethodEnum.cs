using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2BFH
{
    /// <summary>
    /// B2B装箱方法枚举
    /// </summary>
    public enum B2BFHMethodEnum
    {
        /// <summary>
        /// 获取发货出库单单
        /// </summary>
        [Description("sjapi.iwms.pda.b2bfh.getbillList")]
        GetBillList,

        /// <summary>
        ///扫描商品条码
        /// </summary>
        [Description("sjapi.iwms.pda.b2bfh.doScanSkuBox")]
        DoScanSkuBox,

        /// <summary>
        /// 获取详情
        /// </summary>
        [Description("sjapi.iwms.pda.b2bfh.getBatchOutDetail")]
        GetBatchOutDetail,

        /// <summary>
        /// 获取扫描记录
        /// </summary>
        [Description("sjapi.iwms.pda.b2bfh.batchScanList")]
        BatchScanList,

        /// <summary>
        /// 条码复核差异行
        /// </summary>
        [Description("sjapi.iwms.pda.b2bfh.showdifflist")]
        ShowDiffInfo
    }
}
