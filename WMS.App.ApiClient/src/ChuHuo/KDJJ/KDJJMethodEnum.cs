using System.ComponentModel;

namespace WMS.App.ApiClient.ChuHuo.KDJJ
{
    /// <summary>
    /// 快递交接方法枚举
    /// </summary>
    [Description("快递交接方法枚举")]
    public enum KDJJMethodEnum
    {
        /// <summary>
        /// 扫描快递单号
        /// </summary>
        [Description("sjapi.iwms.pda.kdjj.doscankdbillid")]
        DoScanKdBillId,

        /// <summary>
        /// 扫描快递单号(2版本：2015-08-12新增功能用户自己扫描快递单号，新增交接单，打印用户使用)
        /// </summary>
        [Description("sjapi.iwms.pda.kdjj.doscankdbillid2")]
        DoScanKdBillId2,

        /// <summary>
        /// 扫描快递单号(抛出批次号：2017-9-13新增功能用户自己扫描快递单号，新增交接单，打印用户使用)
        /// </summary>
        [Description("sjapi.iwms.pda.kdjj.doqueryshippingcode")]
        DoQueryShippingCode

    }
}
