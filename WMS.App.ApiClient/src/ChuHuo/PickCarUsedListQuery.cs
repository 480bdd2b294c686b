using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuHuo
{
    /// <summary>
    /// caseCode is the only field here that is not an id of the warehouse, user or device. Every
    /// field is a string and stays null unless set.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("request")]
    public class PickCarUsedListQueryRequest : BaseRequest
    {
        /// <summary>
        /// 揽件码
        /// </summary>
        public string caseCode { get; set; }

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
    public class PickCarUsedListQueryResponse : BaseResponse
    {
        /// <summary>
        /// No initializer, so this is null when the payload omits the list. Check it before
        /// iterating.
        /// </summary>
        public List<PickCarUsedListQueryListItem> list { get; set; }
    }

    /// <summary>
    /// AddTime and UnBindTime are text, so sorting or comparing them needs parsing first. Each
    /// unbind field stays null when the payload leaves it out, and CaseStatus is the only numeric
    /// field.
    /// </summary>
    public class PickCarUsedListQueryListItem
    {
        /// <summary>
        /// 绑定单
        /// </summary>
        public string BillId { get; set; }

        /// <summary>
        /// 揽件任务Id
        /// </summary>
        public string WavBillId { get; set; }

        /// <summary>
        /// 揽件码
        /// </summary>
        public string CaseCode { get; set; }

        /// <summary>
        /// 绑定人
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 绑定人姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 绑定时间
        /// </summary>
        public string AddTime { get; set; }

        /// <summary>
        /// 绑定区
        /// </summary>
        public string AddDirName { get; set; }

        /// <summary>
        /// 解绑时间
        /// </summary>
        public string UnBindTime { get; set; }

        /// <summary>
        /// 解绑人姓名
        /// </summary>
        public string UnBindUserName { get; set; }

        /// <summary>
        /// 解绑区
        /// </summary>
        public string UnBindDirName { get; set; }

        /// <summary>
        /// 出库任务编号
        /// </summary>
        public string TaskLable { get; set; }

        /// <summary>
        /// 出库任务名称
        /// </summary>
        public string TaskLableName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int CaseStatus { get; set; }
    }
}
