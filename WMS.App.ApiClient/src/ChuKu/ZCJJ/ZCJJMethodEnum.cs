using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    /// <summary>
    /// 装车交接方法枚举
    /// </summary>
    [Description("装车交接方法枚举")]
    public enum ZCJJMethodEnum
    {
        /// <summary>
        /// 获取单据列表
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.getbillList")]
        GetBillList,

        /// <summary>
        /// 按线路获取客户
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.fetchCustomerByLineCode")]
        FetchCustomerByLineCode,

        /// <summary>
        /// 检查箱号是否属于客户
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.chkBoxNOIsBelongToCustomer")]
        ChkBoxNOIsBelongToCustomer,

        /// <summary>
        /// 创建装车交接主表
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.createTransPortPackCheckMainTable")]
        CreateTransPortPackCheckMainTable,

        /// <summary>
        /// 新增装车交接明细
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.insertTransPortPackCheckDet")]
        InsertTransPortPackCheckDet,

        /// <summary>
        /// 获取客户差异数据
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.fetchCustomerDiffData")]
        FetchCustomerDiffData,

        /// <summary>
        /// 获取客户差异明细列表
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.fetchCustomerDiffDetList")]
        FetchCustomerDiffDetList,

        /// <summary>
        /// 获取装车交接明细
        /// </summary>
        [Description("sjapi.iwms.pda.zcjj.fetchTransPortPackCheckDet")]
        FetchTransPortPackCheckDet
    }
}
