using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    /// <summary>
    /// 装车交接方法枚举
    /// </summary>
    [Description("装车交接方法枚举")]
    public enum ZCJJNewMethodEnum
    {
        /// <summary>
        /// 打印面单
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.getbill.list")]
        GetBillList,

        /// <summary>
        /// 装车交接单
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.getjjbill.list")]
        GetJJBillList,
        /// <summary>
        /// 打印收货交接单
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.addjjbill")]
        AddJJBill,

         /// <summary>
        /// 装车交接扫描
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.scancasecode")]
        ScanCasecode,

          /// <summary>
        /// 完成发货交接
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.finish")]
        Finish,

        /// <summary>
        /// 完成计划交接
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.finishplan")]
        FinishPlan,
         /// <summary>
        /// 打印单个箱号难过交接单(销售退货入库)
        /// </summary>
        [Description("sjapi.iwms.pda.zcjjnew.scandetail")]
        ScanDetail,
    }
}
