using System.ComponentModel;

namespace WMS.App.ApiClient.ChuKu.B2CFTD
{
    /// <summary>
    /// 业务处理方法枚举
    /// </summary>
    public enum B2CFTDMethodEnum
    {
        /// <summary>
        /// 扫描派件单快递单号
        /// </summary>
        [Description("sjapi.iwms.pda.b2cftd.doscanbillid")]
        DoScanBillId
    }
}
