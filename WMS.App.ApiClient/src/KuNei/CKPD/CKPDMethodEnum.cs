using System.ComponentModel;

namespace WMS.App.ApiClient.KuNei.CKPD
{
    /// <summary>
    /// 仓库盘点方法枚举
    /// </summary>
    [Description("仓库盘点方法枚举")]
    public enum CKPDMethodEnum
    {
        /// <summary>
        /// 获取面单
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.getbillList")]
        GetBillList,
        /// <summary>
        /// 选择当前盘点单号
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.doselectbillid")]
        DoSelectBillId,
        /// <summary> 
        /// 创建盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.addbill")]
        AddBill,
        /// <summary>
        /// 盘点扫描
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.scankwbyskubox")]
        ScanKwbySkuBox,
        /// <summary>
        /// 盘点扫描检查
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.chkExistsCKKWPandList")]
        ChkExistsCKKW, 
         /// <summary>
        /// 盘点扫描检查商品库位
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.chkCKKWSkuKwPandList")]
        ChkSkuKwCKKW, 
        /// <summary>
        /// 获取扫描商品库位
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.getCKKWSkuKwPandList")]
        GetSkuKwCKKW, 
        /// <summary>
        /// 删除已扫描的
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.delExistsCkkwPandList")]
        DelExistsCkkw,
        /// <summary>
        /// 完成盘点
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.showdiffinfo.list")]
        ShowDiffInfo,
        /// <summary>
        /// 取消盘点
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.unPick")]
        UnPick,
        /// <summary>
        /// 获取明盘/亏盘数量
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.getPandDiff")]
        GetPandDiff,
        /// <summary>
        /// 获取面单是否存在未处理的亏盘单
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.isExistStock")]
        IsExistStock,
        /// <summary>
        /// 删除已生成的临时表
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.deletePanDDtBySerialName")]
        DeletePanDDtBySerialName,
        /// <summary>
        /// 获取SKU/条码的应盘商品
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.getCpDetList")]
        GetCpDetList,
        /// <summary>
        /// 获取当前盘点单的入库详解是否已盘完，是否已核算
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.pickBillId")]
        PickBillId,
        /// <summary>
        /// 获取当前盘点单是否已核算
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.chargeBillId")]
        ChargeBillId,
        /// <summary>
        /// 获取当前盘点单是否是已盘点
        /// </summary>
        [Description("sjapi.iwms.pda.ckpd.checkBillId")]
        CheckBillId,
        
    }

   /// <summary>
    /// 装箱盘点方法枚举
    /// </summary>
    [Description("装箱盘点方法枚举")]
    public enum PDZXMethodEnum
    {
        /// <summary>
        /// 检查箱详情是否已经完成
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.checkIsExistsCaseDetail")]
        CheckIsExistsCaseDetail,
        /// <summary>
        /// 装箱盘点:保存扫描商品信息
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.saveScanCase")]
        SaveScanCase,
        /// <summary>
        /// 装箱盘点:检查箱号是否存在
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.checkExistsCaseCode")]
        CheckExistsCaseCode,
        /// <summary>
        /// 选择当前盘点单号
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.doselectbillid")]
        DoSelectBillId,
        /// <summary> 
        /// 创建盘点单
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.addbill")]
        AddBill,
        /// <summary>
        /// 盘点扫描
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.scankwbyskubox")]
        ScanKwbySkuBox,
        /// <summary>
        /// 盘点扫描检查
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.chkExistsCKKWPandList")]
        ChkExistsCKKW, 
        /// <summary>
        /// 删除已扫描的
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.delExistsCkkwPandList")]
        DelExistsCkkw,
        /// <summary>
        /// 完成盘点
        /// </summary>
        [Description("sjapi.iwms.pda.pdzx.showdiffinfo.list")]
        ShowDiffInfo
        
    }
}
