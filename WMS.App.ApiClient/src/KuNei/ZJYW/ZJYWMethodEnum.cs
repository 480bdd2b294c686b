using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.ZJYW
{
    /// <summary>
    /// 直接移位方法枚举
    /// </summary>
    [Description("直接移位方法枚举")]
    public enum ZJYWMethodEnum
    {
        /// <summary>
        /// 获取直接移位任务细表
        /// </summary>
        [Description("sjapi.iwms.pda.zjyw.getmovelocdirect.list")]
        GetMoveLocDirectList,
        /// <summary>
        /// 选择移位单
		/// </summary>
		[Description("sjapi.iwms.pda.zjyw.selmovelocdirectbillid")]
        SelMoveLocDirectBillId,
        /// <summary>
        /// 扫描库位
        /// </summary>
        [Description("sjapi.iwms.pda.zjyw.scanoutinloc")]
        ScanOutInLoc,
        /// <summary>
        /// 扫描商品
        /// </summary>
        [Description("sjapi.iwms.pda.zjyw.scanskubox")]
        ScanSkuBox,
        /// <summary>
        ///  扫描商品（指导移位新增）
        /// </summary>
        [Description("sjapi.iwms.pda.zdyw.scanskubox")]
        ZDYWScanSkuBox,
        /// <summary>
        /// 完整直接移位/直接下架单
        /// </summary>
        [Description("sjapi.iwms.pda.zjyw.completebillId")]
        CompleteBillId,
        /// <summary>
        /// 下个库位
        /// </summary>
        [Description("sjapi.iwms.pda.zjyw.newmoveloc")]
        NewMoveLoc,
         /// <summary>
        /// 获取直接移位细表的数据
        /// </summary>
        [Description("sjapi.iwms.pda.zjyw.getzjywdetail")]
        GetZJYWDetail,
        /// <summary>
        /// 获取商品库存信息
        /// </summary>
        [Description("sjapi.iwms.pda.zjywbh.getsuggestinfoforsku")]
        BHGetSuggestInfoForSku
    }
}
