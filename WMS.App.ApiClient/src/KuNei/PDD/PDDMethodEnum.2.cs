using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.PDD
{
    /// <summary>
    /// 盘点单方法枚举
    /// </summary>
    [Description("盘点单方法枚举")]
    public enum PDDMethodEnum
    {
        /// <summary>
        /// 获取盘点单列表
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.getbilllist")]
        GetBillList,
        /// <summary>
        /// 新增盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.addpandbill")]
        AddPandBill,
        /// <summary>
        /// 计算并分析盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.calcanalysispandbill")]
        CalcAnalysisPandBill,
        /// <summary>
        /// 确认盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.acceptpandbill")]
        AcceptPandBill,

        /// <summary>
        /// 获取盘点单列表
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdworkbilllist")]
        PDWorkBillList,
        /// <summary>
        /// 新增盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdaddpandworkbill")]
        PDAddPandWorkBill,
        /// <summary>
        /// 完成当前盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdfinishpandworkbill")]
        PDFinishPandWorkBill,
        /// <summary>
        /// 保存选中的盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pddoselectpandworkbill")]
        PDDoSelectPandWorkBill,
        /// <summary>
        /// 获取建议库位
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdworkgetsugloc")]
        PDWorkGetSugLoc,
        /// <summary>
        /// 库位扫描
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdscanpandloc")]
        PDScanPandLoc,
        /// <summary> 
        /// 商品扫描
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdworkscanskubox")]
        PDWorkScanSkuBox,
        /// <summary>
        /// 删除盘点商品-盘点任务归零
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pddeletepanddt")]
        PDDeletePandDt,
        /// <summary>
        /// 空库位移除
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdhandleemptyloc")]
        PDHandleEmptyLoc,
        /// <summary>
        /// 切换小组
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdchgpandworkbill")]
        PDChgPandWorkBill,
        /// <summary>
        /// 盘点异常信息
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdworkdiffdetaillist")]
        PDWorkDiffDetailList,
        /// <summary>
        /// 完成盘点小组
        /// </summary>
        [Description("sjapi.iwms.pda.pdd.pdworkscanfinish")]
        PDWorkScanFinish,
        
    }
}
