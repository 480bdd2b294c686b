using System.ComponentModel;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// 任务中心方法枚举
    /// </summary>
    [Description("任务中心方法枚举")]
    public enum TaskCenterMethodEnum
    {
        /// <summary>
        /// 获取未接收单据ID列表
        /// </summary>
        [Description("sjapi.iwms.pda.task.getunreceivedbillId")]
        GetUnReceivedBillId,
        
        /// <summary>
        /// 获取已接收单据ID列表
        /// </summary>
        [Description("sjapi.iwms.pda.task.getreceivedbillId")]
        GetReceivedBillId,
        
        /// <summary>
        /// 选择ID执行任务
        /// </summary>
        [Description("sjapi.iwms.pda.task.doselectbillId")]
        DoSelectBillId,
        
        /// <summary>
        /// 是否存在已接收任务
        /// </summary>
        [Description("sjapi.iwms.pda.task.isExistisReceived")]
        IsExistIsReceived,
        
        /// <summary>
        /// 接收任务
        /// </summary>
        [Description("sjapi.iwms.pda.task.receiveTask")]
        ReceiveTask,
        
        /// <summary>
        /// 取消任务
        /// </summary>
        [Description("sjapi.iwms.pda.task.cancleTask")]
        CancleTask,
        
        /// <summary>
        /// 完成任务
        /// </summary>
        [Description("sjapi.iwms.pda.task.finishTask")]
        FinishTask,
    }
}
