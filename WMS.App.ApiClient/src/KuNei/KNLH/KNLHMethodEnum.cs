using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    /// <summary>
    /// 库内理货方法枚举
    /// </summary>
    [Description("库内理货方法枚举")]
    public enum KNLHMethodEnum
    {
        /// <summary>
        /// 获取库内理货任务细表
        /// </summary>
        [Description("sjapi.iwms.pda.knlh.getbillList")]
        GetBillList,
        /// <summary> 
        /// 创建获取库内理货任务单
        /// </summary>
        [Description("sjapi.iwms.pda.knlh.addbill")]
        AddBill,
        /// <summary>
        /// 扫描商品
        /// </summary>
        [Description("sjapi.iwms.pda.knlh.scansku")]
        ScanSku,
        /// <summary>
        /// 完成盘点
        /// </summary>
        [Description("sjapi.iwms.pda.knlh.finishBillId")]
        FinishBillId,
        /// <summary>
        /// 完成/显示盘差
        /// </summary>
        [Description("sjapi.iwms.pda.knlh.showDiff")]
        ShowDiff,

    }
}
