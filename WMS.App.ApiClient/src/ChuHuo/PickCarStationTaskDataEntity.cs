 /*
  * Declares the request and response shapes for a pick-cart station workflow: fetching a task or a
  * task list, listing the client numbers for a scanned bill, finishing one client or the whole
  * task, turning a pick-cart task into a packing-station task, and checking or changing that
  * station assignment. Every request repeats ckid, userid and pdaid, and most also carry the
  * scanned billid. The types hold no logic, so values move between them only through the caller.
  * For example, Station and TaskUniCode from the conversion response can be copied into the check
  * request.
  */
 using System;

using System.Collections.Generic;
using WMS.APP.Core;
using System.Xml.Serialization;


namespace WMS.App.ApiClient.ChuHuo
{
    #region 获取站台任务
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskGetTaskRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
    }

    /// <summary>
    /// Adds no members, so the outcome is carried only by what BaseResponse defines.
    /// </summary>
    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskGetTaskResponse : BaseResponse
    {
      
        
    }

    #endregion

    #region 获取站台任务列表
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskGetTaskListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
    }

    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskGetTaskListResponse : BaseResponse
    {
        /// <summary>
        /// Json.NET leaves this null, not empty, when the reply has no tasklist key, so readers
        /// must test for null before iterating.
        /// </summary>
        public List<PickCarStationTaskGetTaskListItem> tasklist { get; set; }
    }

    [Serializable]
    public class PickCarStationTaskGetTaskListItem
    {
        public string billid { get; set; }
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string loccode { get; set; }
        /// <summary>
        /// Kept as a string like the other fields, so any count comparison needs parsing by the
        /// reader; a non-numeric value does not make deserialization fail.
        /// </summary>
        public string caseTotalNum { get; set; }
        public string billdate { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// 任务组名称
        /// </summary>
        public string taskLableName { get; set; }
        /// <summary>
        /// 状态显示样式(0:有货待完成,1:有货已完成,2:有货部分完成,3:无货占货位)
        /// </summary>
        public int status { get; set; }
    }
    #endregion

    #region 扫描指定任务获取客户端
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskGetTaskClientNoListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
        /// <summary>
        /// 扫描的单号
        /// </summary>
        public string billid { get; set; }
    }

    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskGetTaskClientNoListResponse : BaseResponse
    {
        /// <summary>
        /// Stays null when the reply omits the key; entries are plain strings, the same type as
        /// clientNo on the finish-client request.
        /// </summary>
        public List<string> lstClientNo { get; set; }
    }
    #endregion

    #region 完成指定客户端的任务
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskFinishClientRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
        /// <summary>
        /// 扫描的单号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 客户端号
        /// </summary>
        public string clientNo { get; set; }
    }

    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskFinishClientResponse : BaseResponse
    {
    }
    #endregion

    #region 完成任务
    /// <summary>
    /// Differs from the finish-client request only in carrying pickcarStation where that one
    /// carries clientNo.
    /// </summary>
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskFinishRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
        /// <summary>
        /// 扫描的单号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 拣货台车站点
        /// </summary>
        public string pickcarStation { get; set; }
    }

    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskFinishResponse : BaseResponse
    {
     
    }
    #endregion

    #region 将拣货台车任务转为装箱站点任务
    /// <summary>
    /// Unlike the other requests here, it carries a numeric billType, which reads 0 when left
    /// unset.
    /// </summary>
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskToStationTaskRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
        /// <summary>
        /// 扫描的单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int billType { get; set; }
    }

    /// <summary>
    /// When the reply omits them, the string fields and lstCaseCode stay null and IsUnFinish stays
    /// false, so a missing flag reads as nothing left unfinished.
    /// </summary>
    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskToStationTaskResponse : BaseResponse
    {
        /// <summary>
        /// 装箱站点编码
        /// </summary>
        public string Station { get; set; }

        /// <summary>
        /// 任务号
        /// </summary>
        public string TaskUniCode { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string TaskLable { get; set; }
        /// <summary>
        /// 任务集装箱是否未完成（如果当前任务下还有未拣的商品未生成任务集装箱,则可提示先完成该拣单所有商品的拣货；）
        /// </summary>
        public bool IsUnFinish { get; set; }
        /// <summary>
        /// 集装箱
        /// </summary>
        public List<string> lstCaseCode { get; set; }
    }
    #endregion

    #region 验证站点分配的任务

    /// <summary>
    /// Takes Station and TaskUniCode under the same names and types as the conversion response, so
    /// those two values can be passed through unchanged.
    /// </summary>
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskToStationTaskCheckRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
        /// <summary>
        /// 站点编码
        /// </summary>
        public string Station { get; set; }

        /// <summary>
        /// 任务号
        /// </summary>
        public string TaskUniCode { get; set; }
    }

    [Serializable, XmlRootAttribute("response")]
    public class PickCarStationTaskToStationTaskCheckResponse : BaseResponse
    {
        
    }
    #endregion

    #region 拣货台车转到装箱站台预备
    /// <summary>
    /// Names the station property Stations, plural, where the check request uses Station. Code
    /// copying between the two must map the name explicitly, and serialized output uses the plural
    /// name.
    /// </summary>
    [Serializable, XmlRootAttribute("request")]
    public class PickCarStationTaskToStationTaskChangeRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string userid { get; set; }
        public string pdaid { get; set; }
        /// <summary>
        /// 站点编码
        /// </summary>
        public string Stations { get; set; }

        /// <summary>
        /// 任务号
        /// </summary>
        public string TaskUniCode { get; set; }
    }

  
    #endregion
}
