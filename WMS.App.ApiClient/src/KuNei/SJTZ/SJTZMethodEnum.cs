using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.SJTZ
{
    /// <summary>
    /// 上架通知方法枚举
    /// </summary>
    [Description("上架通知方法枚举")]
    public enum SJTZMethodEnum
    {
        /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.sjtz.getsuggestbill.list")]
        GetSuggestBillIdList,
        /// <summary>
        /// 新建面单头
        /// </summary>
        [Description("sjapi.iwms.pda.sjtz.addbill")]
        AddBill,
          /// <summary>
        /// 扫描商品或箱号
        /// </summary>
        [Description("sjapi.iwms.pda.sjtz.scanskuorbox")]
        ScanSkuOrBox,
         /// <summary>
        /// 结束面单
        /// </summary>
        [Description("sjapi.iwms.pda.sjtz.finishbill")]
        FinishBillId,
        /// <summary>
        /// 显示面单详细信息
        /// </summary>
        [Description("sjapi.iwms.pda.sjtz.showdetinfo.list")]
        ShowDetInfo,
    }
}
