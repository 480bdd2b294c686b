using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.CKJJ
{
    /// <summary>
    /// 指导下架方法枚举
    /// </summary>
    [Description("指导下架方法枚举")]
    public enum CKJJMethodEnum
    {
       /// <summary>
       /// 获取面单
       /// </summary>
       [Description("sjapi.iwms.pda.ckjj.getbill.list")]
        GetBillList,
          /// <summary>
       /// 创建交接单
       /// </summary>
       [Description("sjapi.iwms.pda.ckjj.addbill")]
        DoAddBill,
        /// <summary>
        /// 交接扫描
        /// </summary>
        [Description("sjapi.iwms.pda.ckjj.dockjjoperation")]
        DoScanOperation,
        /// <summary>
        /// 扫描箱号
        /// </summary>
        [Description("sjapi.iwms.pda.ckjj.dockjjcasecode")]
        DoScanCaseCode,
         /// <summary>
        /// 扫描箱号删除
        /// </summary>
        [Description("sjapi.iwms.pda.ckjj.dockjjcasecodexck")]
        DoScanCaseCodeXCK,
          /// <summary>
        /// 扫描交接确认
        /// </summary>
        [Description("sjapi.iwms.pda.ckjj.completeoperation")]
        CompleteOperation,
          /// <summary>
        /// 获取交接单明细信息
        /// </summary>
        [Description("sjapi.iwms.pda.ckjj.getdetailoperation")]
        GetDetailOperation,
        /// <summary>
        /// 获取最近的交接单
        /// </summary>
        [Description("sjapi.iwms.pda.ckjj.getlastdetail")]
        GetLastDetail,
    }
}
