using System.ComponentModel;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 条码相关操作方法枚举
    /// </summary>
    [Description("条码相关操作方法枚举")]
    public enum SKUMethodEnum
    {
        /// <summary>
        /// 条码效验
        /// </summary>
        [Description("sjapi.iwms.pda.sku.check")]
        SKUCheck,

        /// <summary>
        /// 条码记录效验
        /// </summary>
        [Description("sjapi.iwms.pda.sku.skuverify")]
        SKUVerify,

        /// <summary>
        /// 获取单据SKU列表
        /// </summary>
        [Description("sjapi.iwms.pda.sku.getbillskulist")]
        GetBillSkuList,
        /// <summary>
        /// 获取SKU全部信息列表
        /// </summary>
        [Description("sjapi.iwms.pda.sku.getskunationskuallinfolist")]
        GetSkuNationSkuAllInfoList,

    }
}
