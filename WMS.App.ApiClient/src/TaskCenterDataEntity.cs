using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// Holds only the nested request and response types for the task center calls. Each request
    /// type picks its own Execute overload in TaskCenteroWebClient at compile time, so two requests
    /// with identical fields still need separate types.
    /// </summary>
    public class TaskCenterDataEntity
    {
        #region 获取所有未接收的任务单号

        /// <summary>
        /// XmlRoot affects XmlSerializer only; Json.NET does not read it. Fields left unset stay
        /// null rather than empty.
        /// </summary>
        [XmlRoot("request")]
        public class TaskCenterGetUnReceivedBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 仓库编号 *
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 货主编号 *
            /// </summary>
            public string hzid { get; set; }

            /// <summary>
            /// 当前用户
            /// </summary>
            public string userid { get; set; }

        }
        /// <summary>
        /// billList stays null when the response JSON has no billList key, and the failure
        /// responses built by TaskCenteroWebClient never set it, so check for null before
        /// iterating.
        /// </summary>
        [XmlRoot("response")]
        public class TaskCenterGetUnReceivedBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 任务单号列表信息 *
            /// </summary>
            public List<TaskCenterBillIdInfo> billList { get; set; }
        }
        /// <summary>
        /// Shared by the unreceived and received list responses, so a change here alters both.
        /// Every field, billIdTime included, is a string, so values arrive as sent and are neither
        /// parsed nor checked here. Json.NET matches keys to these names ignoring case, so GroupId
        /// and groupId bind alike.
        /// </summary>
        public class TaskCenterBillIdInfo
        {
            /// <summary>
            /// 调度任务单号 *
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 原始任务单号 *
            /// </summary>
            public string origBillId { get; set; }

            /// <summary>
            /// 原始单据类型
            /// </summary>
            public string origType { get; set; }
            /// <summary>
            /// 生成时间 *
            /// </summary>
            public string billIdTime { get; set; }

            /// <summary>
            /// 仓库ID *
            /// </summary>
            public string ckid { get; set; }
            /// <summary>
            /// 仓库名称 *
            /// </summary>
            public string ckname { get; set; }

            /// <summary>
            /// 货主ID *
            /// </summary>
            public string hzid { get; set; }
            /// <summary>
            /// 货主名称 *
            /// </summary>
            public string hzname { get; set; }


            /// <summary>
            /// 组号 *
            /// </summary>
            public string GroupId { get; set; }
            /// <summary>
            /// 分配 *
            /// </summary>
            public string Allocation { get; set; }

            /// <summary>
            /// 员工 *
            /// </summary>
            public string staffId { get; set; }

            /// <summary>
            /// 任务类型名称 *
            /// </summary>
            public string TaskTypeName { get; set; }

            /// <summary>
            /// 操作对象 *
            /// </summary>
            public string RunObj { get; set; }

            /// <summary>
            /// 参数1 *
            /// </summary>
            public string Params1 { get; set; }
            /// <summary>
            /// 参数2 *
            /// </summary>
            public string Params2 { get; set; }

            /// <summary>
            /// 调度类型 *
            /// </summary>
            public string DirId { get; set; }
            /// <summary>
            /// 调度类型名称 *
            /// </summary>
            public string DirName { get; set; }

            /// <summary>
            /// 操作类型
            /// </summary>
            public string OpType { get; set; }

            /// <summary>
            /// 要同步的ID
            /// </summary>
            public string SyncBillId { get; set; }

        }

        #endregion

        #region 获取所有已接收的任务单号

        /// <summary>
        /// Same fields as TaskCenterGetUnReceivedBillIdRequest; it stays a separate type so that
        /// Execute posts TaskCenterMethodEnum.GetReceivedBillId instead of GetUnReceivedBillId.
        /// </summary>
        [XmlRoot("request")]
        public class TaskCenterGetReceivedBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 仓库编号 *
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 货主编号 *
            /// </summary>
            public string hzid { get; set; }

            /// <summary>
            /// 当前用户
            /// </summary>
            public string userid { get; set; }
        }
        /// <summary>
        /// Reuses TaskCenterBillIdInfo, and the same null check on billList applies.
        /// </summary>
        [XmlRoot("response")]
        public class TaskCenterGetReceivedBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 任务单号列表信息 *
            /// </summary>
            public List<TaskCenterBillIdInfo> billList { get; set; }
        }
        #endregion

        #region 点选任务
        /// <summary>
        /// 点选任务请求BODY
        /// </summary>
        public class TaskCenterDoSelectBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 当前用户 *
            /// </summary>
            public string userid { get; set; }
            /// <summary>
            /// 任务单ID *
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 原始任务单号 *
            /// </summary>
            public string origBillId { get; set; }
            /// <summary>
            /// 组号 *
            /// </summary>
            public string GroupId { get; set; }


            /// <summary>
            /// 分配 *
            /// </summary>
            public string Allocation { get; set; }

            /// <summary>
            /// 原始单据类型
            /// </summary>
            public string origType { get; set; }
            /// <summary>
            /// 员工 *
            /// </summary>
            public string staffId { get; set; }
        }

        /// <summary>
        /// 点选任务返回请求Body
        /// </summary>
        public class TaskCenterDoSelectBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 任务接收方式 0：无法处理 1：推荐处理 2：指派处理
            /// </summary>
            public string ReceiveWay { set; get; }
        }
        #endregion

        #region 判断任务是否已经存在和是否已经被接受

        /// <summary>
        /// 判断任务是否已经存在和是否已经被接受
        /// </summary>
        public class TaskCenterIsExistIsReceivedRequest : BaseRequest
        {
            /// <summary>
            /// 当前用户 *
            /// </summary>
            public string userid { get; set; }
            /// <summary>
            /// 任务单ID *
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 原始任务单号 *
            /// </summary>
            public string origBillId { get; set; }
            /// <summary>
            /// 组号 *
            /// </summary>
            public string GroupId { get; set; }


            /// <summary>
            /// 分配 *
            /// </summary>
            public string Allocation { get; set; }

            /// <summary>
            /// 原始单据类型
            /// </summary>
            public string origType { get; set; }
            /// <summary>
            /// 员工 *
            /// </summary>
            public string staffId { get; set; }
        }

        /// <summary>
        /// 任务是否已经被接受返回请求Body
        /// </summary>
        public class TaskCenterIsExistIsReceivedResponse : BaseResponse
        {
            /// <summary>
            /// 是否已经被接收
            /// </summary>
            public bool isReceived { set; get; }
            /// <summary>
            /// 是否已经存在
            /// </summary>
            public bool isExist { set; get; }
        }
        #endregion


        #region 任务接收
        /// <summary>
        /// 任务接收请求Body
        /// </summary>
        public class TaskCenterReceiveTaskRequest : BaseRequest
        {

            /// <summary>
            /// 调度单据ID *
            /// </summary>
            public string billid { get; set; }


            /// <summary>
            /// 组号 *
            /// </summary>
            public string GroupId { get; set; }

            /// <summary>
            /// 操作员ID
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 员工
            /// </summary>
            public string staffId { get; set; }


            /// <summary>
            /// 原始任务单号 *
            /// </summary>
            public string origBillId { get; set; }

            /// <summary>
            /// 原始单据类型
            /// </summary>
            public string origType { get; set; }

            /// <summary>
            /// 分配指标
            /// </summary>
            public string Allocation { get; set; }

        }
        /// <summary>
        /// 任务接收返回请求Body
        /// </summary>
        public class TaskCenterReceiveTaskResponse : BaseResponse
        {
            /// <summary>
            /// 是否已经被接收
            /// </summary>
            public bool isReceived { set; get; }
            /// <summary>
            /// 是否已经存在
            /// </summary>
            public bool isExist { set; get; }
        }
        #endregion



        #region 任务取消
        /// <summary>
        /// 任务取消请求Body
        /// </summary>
        public class TaskCenterCancleTaskRequest : BaseRequest
        {
            /// <summary>
            /// 调度单据ID *
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 组号 *
            /// </summary>
            public string GroupId { get; set; }

            /// <summary>
            /// 操作员ID
            /// </summary>
            public string userid { get; set; }


            /// <summary>
            /// 原始任务单号 *
            /// </summary>
            public string origBillId { get; set; }


        }
        /// <summary>
        /// 任务取消返回请求Body
        /// </summary>
        public class TaskCenterCancleTaskResponse : BaseResponse
        {

        }
        #endregion

        #region 任务完成
        /// <summary>
        /// 任务完成请求Body
        /// </summary>
        public class TaskCenterFinishTaskRequest : BaseRequest
        {
            /// <summary>
            /// 调度单据ID *
            /// </summary>
            public string billid { get; set; }


            /// <summary>
            /// 原始任务单号 *
            /// </summary>
            public string origBillId { get; set; }
        }

      

        /// <summary>
        /// 任务完成返回请求Body
        /// </summary>
        public class TaskCenterFinishTaskResponse : BaseResponse
        {

        }
        #endregion
    }
}
