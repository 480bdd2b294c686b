using System.ComponentModel;

namespace WMS.App.ApiClient.ChuHuo.B2CJY
{
    /// <summary>
    /// B2C拣货校验方法枚举
    /// </summary>
    [Description("B2C拣货校验方法枚举")]
    public enum B2CJYMethodEnum
    {
        /// <summary>
        /// 获取拣货或校验单列表
        /// </summary>  
        [Description("b2capi.iwms.pda.b2cjy.getbillwavpicklist")]
        GetBillWavPickList,
        /// <summary>
        /// 选择拣货或校验单进行操作
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.doselectwavpickbillid")]
        DoSelectWavPickBillId,
        /// <summary>
        /// 扫描商品条码
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.doscansku")]
        DoScanSku,
        /// <summary>
        /// 挂起拣货或校验单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.suspendorderid")]
        SuspendOrderId,
        /// <summary>
        /// 获取建议库位
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.fetchtop2suginfo")]
        FetchTop2SugInfo,
        /// <summary>
        /// 完成拣货或校验单
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.completewavpickbill")]
        CompleteWavPickBill,
        /// <summary>
        /// 获取拣货员拣货信息
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.fetchwavpickqtyinfo")]
        FetchWavPickQtyInfo,
        /// <summary>
        /// 下个建议库位
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.donextckkw")]
        DoNextCKKW,
        /// <summary>
        /// 捡货完成后超时检查必须输入拣货车编码
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.docheckpickcarno")]
        DoCheckPickCarNO,
        /// <summary>
        /// 搜索单据
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.findwavpickinfo")]
        FindWavPickInfo,
        /// <summary>
        /// 直接跳转至SKU拣(不不按寻货提示)
        /// </summary>
        [Description("b2capi.iwms.pda.b2cjy.jumpkwskupickbill")]
        JumpKwSkuPickBill
    }
}
