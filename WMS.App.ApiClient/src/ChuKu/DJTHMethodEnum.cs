using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// 到仓退货出库方法枚举
    /// </summary>
    public enum DJTHMethodEnum
    {
        /// <summary>
        /// 获取采购单列表
        /// </summary>
        [Description("sjapi.iwms.pda.djth.getpurchasebill.list")]
        GetStockPurBillIdList,
        
        /// <summary>
        /// 扫条码
        /// </summary>
        [Description("sjapi.iwms.pda.djth.doscanbyskubox")]
        DoScanBySkuBox,

        /// <summary>
        /// 完成拣货
        /// </summary>
        [Description("sjapi.iwms.pda.djth.finishbillid")]
        FinishBillId,

        /// <summary>
        /// 拣货情况
        /// </summary>
        [Description("sjapi.iwms.pda.djth.showdifflist")]
        ShowDiffList
    }
}
