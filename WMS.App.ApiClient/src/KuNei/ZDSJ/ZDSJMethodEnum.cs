using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 指导上架方法枚举
    /// </summary>
    [Description("指导上架方法枚举")]
    public enum ZDSJMethodEnum
    {
        /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.getsuggestbill.list")]
        GetSuggestBillIdList,
        /// <summary>
        /// 选择面单
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.selectsuggestbill")]
        SelectSuggestBillId,
        /// <summary>
        /// 查询商品信息
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.scanskuforsearch")]
        ScanSkuForSearchInfo,
        /// <summary>
        /// 显示面单详细信息
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.scanboxskuforinfo")]
        ScanBoxSkuForInfo,
        /// <summary>
        /// 扫描SKU
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.scankwbyskubox")]
        ScanKwbySkuBox,
        /// <summary>
        /// 完成面单
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.finishbill")]
        FinishBillId,
        /// <summary>
        /// 显示面单差异详细信息
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.showdiffinfo.list")]
        ShowDiffInfo,
        /// <summary>
        /// 库内转移-更换建议库位
        /// </summary>
        [Description("sjapi.iwms.pda.zdsj.changesugloc")]
        ChangeSugLoc,
    }
}
