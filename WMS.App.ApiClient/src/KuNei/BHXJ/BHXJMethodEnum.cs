using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.BHXJ
{
    /// <summary>
    /// 下架方法枚举
    /// </summary>
    [Description("指导下架方法枚举")]
    public enum BHXJMethodEnum
    {
        /// <summary>
        /// 获取建议单列表
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.getsuggestbill.list")]
        GetSuggestBillIdList,

        /// <summary>
        /// 获取商品库位信息
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.getsuginfo")]
        GetSugInfo,

        /// <summary>
        /// 扫描库位前三码
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.scankwbyskubox")]
        ScanKwbySkuBox,

        /// <summary>
        /// 完成拣货
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.finishbill")]
        FinishBillId,


        /// <summary>
        /// 拣货情况(拣货差异展示)
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.getdiffsku.list")]
        ShowDiffList,

        /// <summary>
        /// 扫描到原托盘
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.pickbill")]
        PickBill,

        /// <summary>
        /// 挂起商品
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.gaiqigoods")]
        GuaQiGoods,

        /// <summary>
        /// 下一个库位
        /// </summary>
        [Description("sjapi.iwms.pda.bhxj.nextloc")]
        NextLoc
    }
}
