/*
 * Pairs each member with a fixed integer and a dotted sjapi.iwms.pda string in its Description
 * attribute. Every string uses the shthxjzx module rather than the type name, and the type itself
 * also carries a Description attribute.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.XJZX
{
    /// <summary>
    /// 收货退货下架装箱方法枚举
    /// </summary>
    [Description("收货退货下架装箱方法枚举")]
    public enum XJZXMethodEnum
    {
        /// <summary>
        /// 获取建议库存要求的单据编号集合
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.getsuggestbill.list")]
        GetSuggestBillIdList = 0,
        /// <summary>
        /// 获取建议要求一个建议信息
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.getsuginfo")]
        GetSugInfo = 1,
        /// <summary>
        /// 根据暂存条码或箱码扫描商品
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.scankwbyskubox")]
        ScanKwbySkuBox = 2,
        /// <summary>
        /// 完成
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.finishbill")]
        FinishBillId = 3,
        /// <summary>
        /// 查询收货差异表
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.getdiffsku.list")]
        ShowDiffList = 4,
        /// <summary>
        /// 挂起完成
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.suginfoguaqi")]
        SugInfoGuaQi = 5,
        /// <summary>
        /// This is the last member, at value 6. Unlike the others it has no summary comment, and
        /// its action is pickbill.
        /// </summary>
        [Description("sjapi.iwms.pda.shthxjzx.pickbill")]
        PickBill = 6

    }
}
