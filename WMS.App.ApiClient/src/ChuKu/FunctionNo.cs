using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// 出库中心方法枚举
    /// </summary>
    public enum CKZXMethodEnum
    {
        /// <summary>
        /// 获取出库单号列表
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.getckzxbill.list")]
        GetCKZXBillIdList,
        
        /// <summary>
        /// 选择单据并执行下一步
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.doselectbillid")]
        DoSelectBillId,

        /// <summary>
        /// 建立新的出库单
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.doaddnewckzxbillid")]
        DoCreateNewZxBillId,
        
        /// <summary>
        /// 扫条码
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.doscanbyskubox")]
        DoScanBySkuBox,
        
        /// <summary>
        /// 完成拣货
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.finishbillid")]
        FinishBillId,
        
        /// <summary>
        /// 拣货情况(拣货差异展示)
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.showdiffinfo.list")]
        ShowDiffList,
        
        /// <summary>
        /// 获取箱码信息
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.getcasecode.list")]
        GetCaseCode,
        
        /// <summary>
        /// 箱完成
        /// </summary>
        [Description("sjapi.iwms.pda.ckzx.casecomplete")]
        CaseComplete
    }

    /// <summary>
    /// 出库中心方法枚举
    /// </summary>
    public enum CKZXVIPMethodEnum
    {
        /// <summary>
        /// 获取出库单号列表
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.getckzxbill.list")]
        GetCKZXVIPBillIdList,

        /// <summary>
        /// 选择单据
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.doselectbillid")]
        DoSelectBillId,

        /// <summary>
        /// 建立新的出库单
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.doaddnewckzxbillid")]
        DoCreateNewZxBillId,

        /// <summary>
        /// 扫条码
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.doscanbyskubox")]
        DoScanBySkuBox,

        /// <summary>
        /// 完成拣货
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.finishbillid")]
        FinishBillId,

        /// <summary>
        /// 拣货情况(拣货差异展示)
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.showdiffinfo.list")]
        ShowDiffList,

        /// <summary>
        /// 获取箱码信息
        /// </summary>
        [Description("sjapi.iwms.pda.ckzxvip.getcasecode.list")]
        GetCaseCode
    }
}
