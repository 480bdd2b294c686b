/*
 * Pairs each operation with a fixed integer and a dotted sjapi.iwms.pda string held in its
 * Description attribute, which is reachable at runtime only through reflection and not from the
 * enum value. Members 10 and up carry a ZX prefix, and several of them repeat a string already
 * used by a lower member.
 */
using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.BCMPSH
{
    /// <summary>
    /// 保存无单自动收货移库方法枚举
    /// </summary>
    public enum BCMPSHMethodEnum
    {
        #region 拆零自动收货方法
        [Description("sjapi.iwms.pda.bcmpsh.getnotpurchasebill.list")]
        GetNotPurBillIdList = 0,

        [Description("sjapi.iwms.pda.bcmpsh.doselectbillid")]
        DoSelectBillId = 1,

        [Description("sjapi.iwms.pda.bcmpsh.doaddnewstockbillid")]
        DoCreateNewStockBillId = 2,

        /// <summary>
        /// The action part of this string is camel case, as are those for HandScanBySkuBox and
        /// DeleteCaseCode, unlike the lowercase rest; the attribute keeps each exactly as written.
        /// </summary>
        [Description("sjapi.iwms.pda.bcmpsh.getPalletCode")]
        GetPalletCode = 3,

        [Description("sjapi.iwms.pda.bcmpsh.doscanbyskubox")]
        DoScanBySkuBox = 4,

        [Description("sjapi.iwms.pda.bcmpsh.finishbillid")]
        FinishBillId = 5,

        [Description("sjapi.iwms.pda.bcmpsh.showdiffinfo.list")]
        ShowDiffList = 6,

        [Description("sjapi.iwms.pda.bcmpsh.checktpskustatus.list")]
        CheckTPSkuStatus = 7,

        [Description("sjapi.iwms.pda.bcmpsh.handScanBySkuBox")]
        HandScanBySkuBox = 8,

        [Description("sjapi.iwms.pda.bcmpsh.deleteCaseCode")]
        DeleteCaseCode = 9,

        [Description("sjapi.iwms.pda.bcmpsh.getwavpurchasebill.list")]
        ZXGetWavPurBillIdList = 10,

        /// <summary>
        /// This is the same string as CheckTPSkuStatus (7), so a lookup from string back to member
        /// cannot tell the two apart; the same holds for 14, 15, 16, 18 and 19 against 1, 2, 4, 5
        /// and 13.
        /// </summary>
        [Description("sjapi.iwms.pda.bcmpsh.checktpskustatus.list")]
        ZXCheckTPSkuStatus = 11,

        [Description("sjapi.iwms.pda.bcmpsh.showtpdetailinfo.list")]
        ShowTPDetailList = 12,

        [Description("sjapi.iwms.pda.bcmpsh.dodeletetpdetail.list")]
        DoDeleteTPDetailList = 13,

        [Description("sjapi.iwms.pda.bcmpsh.doselectbillid")]
        ZXDoSelectBillId = 14,

        [Description("sjapi.iwms.pda.bcmpsh.doaddnewstockbillid")]
        ZXDoCreateNewStockBillId = 15,

        [Description("sjapi.iwms.pda.bcmpsh.doscanbyskubox")]
        ZXDoScanBySkuBox = 16,

        [Description("sjapi.iwms.pda.bcmpsh.donextcase")]
        ZXDoNextCase = 17,

        [Description("sjapi.iwms.pda.bcmpsh.finishbillid")]
        ZXFinishBillId = 18,

        [Description("sjapi.iwms.pda.bcmpsh.dodeletetpdetail.list")]
        ZXDoDeleteTPDetailList = 19,

        [Description("sjapi.iwms.pda.bcmpsh.dodeletesndetail.list")]
        ZXDoDeleteSNDetailList = 20,

        [Description("sjapi.iwms.pda.bcmpsh.getnotempqty.list")]
        ZXGetNoteMPQty = 21,

        [Description("sjapi.iwms.pda.bcmpsh.getbillskulist")]
        BCMPSHGetBillSkuList = 22,

        [Description("sjapi.iwms.pda.bcmpsh.getpic")]
        GetPic = 23,

        [Description("sjapi.iwms.pda.bcmpsh.uploadpic")]
        UploadPic = 24,

        /// <summary>
        /// The action chktpfinish does not follow the member name; name and string are independent,
        /// so renaming either leaves the other unchanged.
        /// </summary>
        [Description("sjapi.iwms.pda.bcmpsh.chktpfinish")]
        CheckIsFinish = 25,
        #endregion

    }
}
