/*
 * Request and response models for listing station tasks. The request carries warehouse, user and
 * device identifiers, and the response holds one item per task.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuHuo
{
    [Serializable]
    [XmlRootAttribute("request")]
    public class PickCarStationTaskToStationTaskListRequest : BaseRequest
    {
        //仓库ID
        public string ckid { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string pdaid { get; set; }
    }

    [Serializable]
    [XmlRootAttribute("response")]
    public class PickCarStationTaskToStationTaskListResponse : BaseResponse
    {
        /// <summary>
        /// Has no initializer, so it is null until a deserializer or caller assigns it.
        /// </summary>
        public List<PickCarStationTaskToStationTaskListItem> list { get; set; }
    }

    /// <summary>
    /// StationTime is kept as text and TaskStatus as a raw integer; this model does no parsing or
    /// mapping of either.
    /// </summary>
    public class PickCarStationTaskToStationTaskListItem
    {
        /// <summary>
        /// 所在站口
        /// </summary>
        public string Station { get; set; }

        /// <summary>
        /// 出库作业单号
        /// </summary>
        public string TaskUniCode { get; set; }

        /// <summary>
        /// 出库作业单号名称
        /// 出库任务编号
        /// </summary>
        public string TaskLable { get; set; }

        /// <summary>
        /// 分配时间
        /// </summary>
        public string StationTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int TaskStatus { get; set; }
    }
}
