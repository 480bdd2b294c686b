using System.ComponentModel;

namespace WMS.App.ApiClient.ChuHuo
{
    /// <summary>
    /// B2C边拣边分方法枚举
    /// </summary>
    [Description("B2C边拣边分方法枚举")]
    public enum B2CBJBFMethodEnum
    {
        /// <summary>
        /// 获取拣选单列表
        /// </summary>
        [Description("b2capi.iwms.pda.b2cbjbf.getbilllist")]
        GetBillList,

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("b2capi.iwms.pda.b2cbjbf.doscansku")]
        DoScanSku,
    }
}
