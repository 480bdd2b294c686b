using System.ComponentModel;

namespace WMS.App.ApiClient.ChuHuo
{
    /// <summary>
    /// 通道集货转运方法枚举
    /// </summary>
    [Description("通道集货转运方法枚举")]
    public enum PickCarStationTaskMethodEnum
    {
        /// <summary>
        /// 获取当前任务
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.gettask")]
        GetTask,

        /// <summary>
        /// 获取任务列表
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.gettasklist")]
        GetTaskList,

        /// <summary>
        /// 其他站获取任务数量
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.gettaskclientnolist")]
        GetTaskClientNoList,

        /// <summary>
        /// 完成其他站转运任务
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.finishclient")]
        FinishClient,

        /// <summary>
        /// 完成通道报签任务
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.finish")]
        Finish,

        /// <summary>
        /// 集货拖业务
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.tostationtask")]
        ToStationTask,

        /// <summary>
        /// 集货拖业务校验
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.tostationtaskcheck")]
        ToStationTaskCheck,

        /// <summary>
        /// 集货拖换拖业务
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.tostationtaskchange")]
        ToStationTaskChange,

        /// <summary>
        /// 集货拖列表
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpicktask.tostationtasklist")]
        ToStationTaskList,

        /// <summary>
        /// 获取当前工作站操作人和拣货车信息
        /// </summary>
        [Description("b2capi.iwms.pda.b2cpickcar.queryuserlist")]
        PickCarUsedListQuery,
    }
}
