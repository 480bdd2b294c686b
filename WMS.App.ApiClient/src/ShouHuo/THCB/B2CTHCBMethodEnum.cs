using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.THCB
{
    /// <summary>
    /// B2C退货差别方法枚举
    /// </summary>
    public enum B2CTHCBMethodEnum
    {
        /// <summary>
        /// 获取退货出库发货单
        /// </summary>
        [Description("sjapi.iwms.pda.b2cthcb.getshippingbillId")]
        GetShippingBillId = 0,
        /// <summary>
        /// 检查文件是否有快递信息
        /// </summary>
        [Description("sjapi.iwms.pda.b2cthcb.chkisKDchaibao")]
        ChkIsKDChaiBao=1,
        /// <summary>
        /// 扫描快递单识别接口
        /// </summary>
        [Description("sjapi.iwms.pda.b2cthcb.scanKdbillidonLine")]
        ScanKdBillIdOnLine=2
    }
}
