using System.ComponentModel;

namespace WMS.App.ApiClient.Archives
{
    /// <summary>
    /// 档案统一枚举(收货、装箱、快递交接、出库中心、海外退货、要客、点仓退货、入库上架等使用)
    /// </summary>
    public enum HelperMethodEnum
    {
        /// <summary>
        /// 获取数据库
        /// </summary>
        [Description("sjapi.iwms.pda.getdb")]
        GetDataBase,
        /// <summary>
        /// 获取品牌SKU列表（按标准条码查询）
        /// </summary>
        [Description("sjapi.iwms.pda.getskuinfo.list")]
        GetSkuInfo,
        /// <summary>
        /// 获取库位信息
        /// </summary>
        [Description("sjapi.iwms.pda.getckkwinfo.list")]
        GetCkkwInfo,
        /// <summary>
        /// 获取箱码信息
        /// </summary>
        [Description("sjapi.iwms.pda.getcaseinfo.list")]
        GetCaseInfo
    }
}
