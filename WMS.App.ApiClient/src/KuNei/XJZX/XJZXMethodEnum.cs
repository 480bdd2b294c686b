using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 指导下架方法枚举
    /// </summary>
    [Description("指导下架方法枚举")]
    public enum XJZXMethodEnum
    {
        /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.getsuggestbill.list")]
        GetSuggestBillIdList,
        /// <summary>
        /// 查找建议信息
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.getsuginfo")]
        GetSugInfo,
        /// <summary>
        /// 获取箱号
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.getcasecode")]
        GetCaseCode,
        /// <summary>
        /// SKU扫描
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.scankwbyskubox")]
        ScanKwbySkuBox,
        /// <summary>
        /// 建议信息完成
        ///  </summary>
        [Description("sjapi.iwms.pda.xjzx.finishbill")]
        FinishBillId,
        /// <summary>
        /// 显示差异信息-完成并且显示差异
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.getdiffsku.list")]
        ShowDiffList,
        /// <summary>
        /// 挂起当前建议不做拣货
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.suginfoguaqi")]
        SugInfoGuaQi,
         /// <summary>
        /// 标记下架装箱完成
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.docasedonemark")]
        DoCaseDoneMark,
        /// <summary>
        /// 绑定拣货单并打印
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.pickbill")]
        PickBill,
        /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.getwavsuggestbill.list")]
        GetWavSuggestBillIdList,
          /// <summary>
        /// 获取比对后的拣货下架建议单
        /// </summary>
        [Description("sjapi.iwms.pda.xjzx.doyhandxjbillchecking")]
        DoYHAndXJBillChecking,
         /// <summary>
		/// 获取分波下群建议库位及详细信息
		///  </summary>
		[Description("sjapi.iwms.pda.xjzx.getwavsuginfo")]
        GetWavSugInfo,
        /// <summary>
		/// 下群建议扫描转出库位及商品
        /// </summary>
		[Description("sjapi.iwms.pda.xjzx.doscanbyskubox4wav")]
        DoScanBySkuBox4Wav,
        /// <summary>
		/// 分波下群整群时，进行商品下群并扫描下个建议信息
        /// </summary>
		[Description("sjapi.iwms.pda.xjzx.donextcasecheck")]
        DoNextCaseCheck,
         /// <summary>
		/// 对分波下群完成进行验证判断
		/// </summary>
		[Description("sjapi.iwms.pda.xjzx.finishbill4wav")]
        FinishBillId4Wav,
    }
}
