using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.RKZJ
{
    /// <summary>
    /// 入库汇总
    /// </summary>
    public enum RKZJMethodEnum
    {
        /// <summary>
        /// 根据单据编号类型扫描单据编号
        /// </summary>
        [Description("sjapi.iwms.pda.rkhzj.scanbillid")]
        DoScanBillId = 0,

        /// <summary>
        ///根据单据编号获取单据编号集合
        /// </summary>
        [Description("sjapi.iwms.pda.rkhzj.dogetbillidlist")]
        DoGetBillIdList = 1,

        /// <summary>
        /// 扫描商品规格
        /// </summary>
        [Description("sjapi.iwms.pda.rkhzj.doscansku")]
        DoScanSku = 2,

        /// <summary>
        /// 查询收货差异表
        /// </summary>
        [Description("sjapi.iwms.pda.rkhzj.doshowdiff")]
        DoShowDiff = 3,

        /// <summary>
        /// 完成
        /// </summary>
        [Description("sjapi.iwms.pda.rkhzj.dofinishbill")]
        DoFinishBill = 4
    }
}
