using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2CBZ
{
    /// <summary>
    /// B2C大包装相关操作方法枚举
    /// </summary>
    public enum B2CBZMethodEnum
    {
        /// <summary>
        /// 获取B2C操作人信息
        /// </summary>
        [Description("sjapi.iwms.pda.b2cdb.dooperators")]
        DoOperators,

        /// <summary>
        /// 扫描B2C单据号作业
        /// </summary>
        [Description("sjapi.iwms.pda.b2cdb.doscanbillid")]
        DoScanBillId,

        /// <summary>
        /// 扫描B2C单据号作业  批量
        /// </summary>
        [Description("sjapi.iwms.pda.b2cpldb.doscanbillid")]
        DoScanBillId_PL,

        /// <summary>
        /// 获取B2C批量操作人信息
        /// </summary>
        [Description("sjapi.iwms.pda.b2cpldb.getoperators")]
        DoGetOperators,

        
    }
}
