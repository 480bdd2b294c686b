using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 数据采集方法枚举
    /// </summary>
    [Description("数据采集方法枚举")]
    public enum SJCJMethodEnum
    {
         /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.sjcj.getbill.list")]
        GetBillList,
         /// <summary>
        /// 结束当前面单
        /// </summary>
        [Description("sjapi.iwms.pda.sjcj.finishbill")]
        FinishBillId,
         /// <summary>
        /// 盘点单/显示对比
        /// </summary>
        [Description("sjapi.iwms.pda.sjcj.showdiffinfo.list")]
        ShowDiffInfo,
        /// <summary>
        /// 显示商品明细
        /// </summary>
        [Description("sjapi.iwms.pda.sjcj.scanskuforsearch")]
        ScanSkuForSearchInfo,
        /// <summary>
        /// 新建面单头
        /// </summary>
        [Description("sjapi.iwms.pda.sjcj.addbill")]
        AddBill
    }
}
