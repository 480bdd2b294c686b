using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    /// <summary>
    /// 越库收货方法枚举
    /// </summary>
    [Description("越库收货方法枚举")]
    public enum YKSHMethodEnum
    {
        /// <summary>
        /// 获取越库收货要求的单据编号集合
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.getnotebill.list")]
        GetNoteBillIdList = 0,
        /// <summary>
        /// 根据选中的入库单生成新的越库收货单
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.doselectbillid")]
        DoSelectBillId = 1,
        /// <summary>
        /// 如果没有入库单，单进行正常的新建收货，转为越库
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.docreatenewbillid")]
        DoCreateNewBillId = 2,
        /// <summary>
        ///根据暂存条码或箱码扫描商品
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.doscanbyskubox")]
        DoScanBySkuBox = 3,
        /// <summary>
        /// 完成
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.finishbillid")]
        FinishBillId = 4,
        /// <summary>
        /// 查询收货差异表
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.showdifflist")]
        ShowDiffList = 5,

        /// <summary>
        /// 获取越库条码附件转装箱单据编号集合
        /// </summary>
        [Description("sjapi.iwms.pda.ykfjzx.doscanbillid")]
        FJZXDoScanBillId = 6,
        /// <summary>
        /// 根据附件条码或箱码扫描商品
        /// </summary>
        [Description("sjapi.iwms.pda.ykfjzx.doscanbyskubox")]
        FJZXDoScanBySkuBox = 7,
        /// <summary>
        ///按照箱号顺序切换
        /// </summary>
        [Description("sjapi.iwms.pda.yksh.fjzxdonenextbox")]
        FJZXDoneNextBox = 8,
        /// <summary>
        /// 完成之前打印当前装箱的标签
        /// </summary>
        [Description("sjapi.iwms.pda.ykfjzx.printcasecode")]
        FJZXPrintCaseCode = 9,
        /// <summary>
        ///根据增加信息查询收货差异表
        /// </summary>
        [Description("sjapi.iwms.pda.ykfjzx.finishbillid")]
        FJZXFinishBillId = 10,
        /// <summary>
        /// 根据增加信息查询收货差异表
        /// </summary>
        [Description("sjapi.iwms.pda.ykfjzx.showdifflist")]
        FJZXShowDiffList = 11,

        //越库出库复核
        /// <summary>
        ///根据出库单编号，获取要复核单据集合
        /// </summary>
        [Description("sjapi.iwms.pda.ykckfh.getbill.list")]
        CKFHGetBillList = 12,

        /// <summary>
        /// 根据出库单编号，生成出库和复核方案单
        /// </summary>
        [Description("sjapi.iwms.pda.ykckfh.addbill")]
        CKFHAddBill = 13,
        /// <summary>
        /// 根据箱条码或商品暂存条码扫描商品
        /// </summary>
        [Description("sjapi.iwms.pda.ykckfh.doscanskuorbox")]
        CKFHDoScanSkuOrBox = 14,
        /// <summary>
        /// 复核完成
        /// </summary>
        [Description("sjapi.iwms.pda.ykckfh.finishbillid")]
        CKFHFinishBillId = 15,
        /// <summary>
        /// 匹配附件箱
        /// </summary>
        [Description("sjapi.iwms.pda.ykckfh.matchfjbox")]
        CKFHMatchFJBox = 16,
        /// <summary>
        /// 查询差异数据
        /// </summary>
        [Description("sjapi.iwms.pda.ykckfh.showdiffordetail.list")]
        CKFHShowDiffOrDetailList = 17,

        //越库收货装箱

        /// <summary>
        ///根据出库单编号，或者入库单编号获取要收货收获装箱单据编号
        /// </summary>
        [Description("sjapi.iwms.pda.ykshzx.getbill.list")]
        SHZXGetBillList = 18,
        /// <summary>
        /// 如果没有单据则，生成收货装箱单据
        /// </summary>
        [Description("sjapi.iwms.pda.ykshzx.getorcreateshzxbill")]
        GetOrCreateSHZXBill = 19,
        /// <summary>
        /// 根据收货装箱业务类型，商品规格，商品批次带出收货装箱信息
        /// </summary>
        [Description("sjapi.iwms.pda.ykshzx.shzxdoscansku")]
        SHZXDoScanSku = 20,
        /// <summary>
        /// 完成
        /// </summary>
        [Description("sjapi.iwms.pda.ykshzx.finishbillid")]
        SHZXFinishBillId = 21,
        /// <summary>
        /// 展示差异表
        /// </summary>
        [Description("sjapi.iwms.pda.ykshzx.shzxshowdetail")]
        SHZXShowDetail = 22
    }
}
