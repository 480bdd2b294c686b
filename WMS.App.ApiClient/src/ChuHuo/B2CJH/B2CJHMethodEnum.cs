using System.ComponentModel;

namespace WMS.App.ApiClient.ChuHuo.B2CJH
{
    /// <summary>
    /// 拣货单拣货方法枚举
    /// </summary>
    [Description("拣货单拣货方法枚举")]
    public enum B2CJHMethodEnum
    {
        /// <summary>
        /// 获取拣货单列表
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.getbillwavpicklist_jh")]
        GetBillWavPickList_JH,
        /// <summary>
        /// 选择拣货单进行操作
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.doselectwavpickbillid_jh")]
        DoSelectWavPickBillId_JH,
        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.doscansku_jh")]
        DoScanSku_JH,
        /// <summary>
        /// 挂起拣货单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.suspendorderid_jh")]
        SuspendOrderId_JH,
        /// <summary>
        /// 获取建议库位
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.fetchtop2suginfo_jh")]
        FetchTop2SugInfo_JH,
        /// <summary>
        /// 完成拣货单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.completewavpickbill_jh")]
        CompleteWavPickBill_JH,
        /// <summary>
        /// 获取拣货数量信息
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.fetchwavpickqtyinfo_jh")]
        FetchWavPickQtyInfo_JH,
        /// <summary>
        /// 获取拣货库位
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.getpickkw_jh")]
        GetPickKW_JH,
        /// <summary>
        /// 获取建议库位(V2)
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.fetchtop2suginfo_jhv2")]
        FetchTop2SugInfo_JHV2,
        /// <summary>
        /// 挂起拣货单(V2)
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.suspendorderid_jhv2")]
        SuspendOrderId_JHV2,
        /// <summary>
        /// 扫描商品条码或箱码(V2)
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.doscanskubox_jhv2")]
        DoScanSkuBox_JHV2,
        /// <summary>
        /// 下个建议库位(V2)
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjh.donextckkwv2")]
        DoNextCKKWV2
    }
}
