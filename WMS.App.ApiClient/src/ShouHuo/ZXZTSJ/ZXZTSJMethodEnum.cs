using System.ComponentModel;
namespace WMS.App.ApiClient.ShouHuo.ZXZTSJ
{
    /// <summary>
    /// 整托上架方法枚举
    /// </summary>
    [Description("整托上架")]
    public enum ZXZTSJMethodEnum
    {
        /// <summary>
        /// 查询商品信息
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.searchskuinfo")]
        SearchSkuInfo,
        /// <summary>
        /// 扫描提交
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.scansubmit")]
        ScanSubmit,
        /// <summary>
        /// 获取单据表头信息
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.getbillinfo")]
        GetBillInfo,
        /// <summary>
        /// 收货单确认
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.billfinish")]
        BillFinish,
        /// <summary>
        /// 获取待收货列表
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.billlist")]
        GetBillList,
        /// <summary>
        /// 获取差异数据
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.difflist")]
        GetDiffList,
        /// <summary>
        /// 扫描托码
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.scantpcode2")]
        ScanTpCode2,
        /// <summary>
        /// 扫描预约上架
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.sanyysj2")]
        SanYYSJ2,
        /// <summary>
        /// 收货整件消库位扫描
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.zhengscanckkw2")]
        ZhengScanCkkw2,
        /// <summary>
        /// 扫描混码箱
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.scanhmcasecode")]
        ScanHMCaseCode,
        /// <summary>
        /// 扫混码箱中商品预约上架
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.scanhmskuyy")]
        ScanHMCaseCodeSkuSJYY,
        /// <summary>
        /// 扫混码箱商品完成上架
        /// </summary>
        [Description("sjapi.iwms.pda.shouhuo.zxztsj.scanhmskukwsj")]
        ScanHMCaseCodeSkuKWSJ
    }
}
