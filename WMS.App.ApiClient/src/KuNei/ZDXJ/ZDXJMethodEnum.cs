using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 指导下架方法枚举
    /// </summary>
    [Description("指导下架方法枚举")]
    public enum ZDXJMethodEnum
    {
        /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.getsuggestbill.list")]
        GetSuggestBillIdList,
        /// <summary>
        /// 查找建议信息
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.getsuginfo")]
        GetSugInfo,
        /// <summary>
        /// SKU扫描并下架
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.scankwbyskubox")]
        ScanKwbySkuBox,
        /// <summary>
        /// 扫描篮子并核对下架SKU出库
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.scanpickcarno")]
        ScanPickCarNO,
        /// <summary>
        /// 建议信息完成
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.finishbill")]
        FinishBillId,
        /// <summary>
        /// 显示差异信息-完成并且显示差异
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.getdiffsku.list")]
        ShowDiffList,
         /// <summary>
        /// 绑定拣货单并打印
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.pickbill")]
        PickBill,
        /// <summary>
        /// 挂起当前紧急商品
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.gaiqigoods")]
        GuaQiGoods,
        /// <summary>
        /// 获取当前库位下个库位建议信息
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.nextloc")]
        NextLoc,
        /// <summary>
        /// 获取当前库位的建议信息
        /// </summary>
        [Description("sjapi.iwms.pda.zdxj.getsuginfobysugloc")]
        GetSugInfoBySugLoc,
    }
}
