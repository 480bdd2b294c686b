using System.ComponentModel;

namespace WMS.AppData.Services.BizApiSrv.EnumMethod
{
    /// <summary>
    /// 　库内装箱方法枚举
    /// </summary>
    [Description("库内装箱方法枚举")]
    public enum KNZXMethodEnum
    {
        /// <summary>
        /// 获取库内装箱单列表
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.getbillList")]
        GetBillList,

        /// <summary>
        /// 创建库内装箱单
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.addbill")]
        AddBill,

        /// <summary>
        /// 库内装箱商品采集
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.doScanSkuInnerPack")]
        DoScanSkuInnerPack,

        /// <summary>
        /// 验证被装箱箱合法性
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.checkCaseCode")]
        CheckCaseCode,

        /// <summary>
        /// 返回当前装箱箱的成箱数量
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.getZXQty")]
        GetZXQty,

        /// <summary>
        /// 验证新箱箱号是否存在
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.checkISExistsCaseCode")]
        CheckISExistsCaseCode,

        /// <summary>
        /// 验证箱号是否可创建
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.checkCaseCodeAvalible")]
        CheckCaseCodeAvalible,

        /// <summary>
        /// 获取单据差异数据
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.showdifflist")]
        ShowDiffInfo,

        /// <summary>
        /// 单据完成接口
        /// </summary>
        [Description("sjapi.iwms.pda.knzx.finishbill")]
        FinishBillId
    }
}
