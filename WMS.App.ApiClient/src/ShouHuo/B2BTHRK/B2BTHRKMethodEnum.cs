/*
 * Lists the API methods for this bill workflow: fetching bills, adding one, selecting one,
 * scanning SKUs or boxes, finishing, and showing differences. Each method name string sits in its
 * member's Description attribute.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.B2BTHRK
{
    /// <summary>
    /// Members take the default values 0 through 5 in declaration order. Inserting or reordering
    /// members shifts any stored integer value, while each method name string stays with its
    /// member.
    /// </summary>
    public enum B2BTHRKMethodEnum
    {
        /// <summary>
        /// 查找面单Id列表
        /// </summary>
        [Description("sjapi.iwms.pda.b2bthrk.getbill.list")]
        GetBillIdList,
        /// <summary>
        /// 创建Bill
        /// </summary>
        [Description("sjapi.iwms.pda.b2bthrk.addbill")]
        AddBill,
        /// <summary>
        /// 创建明细
        /// </summary>
        [Description("sjapi.iwms.pda.b2bthrk.doselectbillid")]
        DoSelectBillId,
        /// <summary>
        /// 生成扫描信息并保存
        /// </summary>
        [Description("sjapi.iwms.pda.b2bthrk.doscanbyskubox")]
        DoScanBySkuBox,
        /// <summary>
        /// 完成收货
        /// </summary>
        [Description("sjapi.iwms.pda.b2bthrk.finishbillid")]
        FinishBillId,
        /// <summary>
        /// 查找明细列表
        /// </summary>
        [Description("sjapi.iwms.pda.b2bthrk.showdiffinfo.list")]
        ShowDiffList,
    }
}
