/*
 * Holds the ZCJJNew difference and detail reply that ZCJJNewWebClient requests from ScanDetail:
 * three Int32 box counters and two row lists. The counters default to 0 when absent. A null or
 * non-numeric counter makes the JSON parse fail and turns the whole reply into a -1 failure.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;
namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    /// <summary>差异货箱响应结果</summary>
    [XmlRoot("response")]
    public class ZCJJNewShowDiffListResponse : BaseResponse
    {
        /// <summary>计划总数</summary>
        public Int32 caseCodeTotal { get; set; }

        /// <summary>实际扫描总数</summary>
        public Int32 caseCodeActual { get; set; }

        /// <summary>剩余货箱数</summary>
        public Int32 caseCodeSurplus { get; set; }

        /// <summary>差异货箱列表</summary>
        public List<ZCJJNewShowDiffInfo> diffList { get; set; }

        /// <summary>明细列表</summary>
        public List<ZCJJNewShowDetailInfo> detailList { get; set; }

    }

    /// <summary>差异货箱信息项</summary>
    public class ZCJJNewShowDiffInfo
    {
        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>数量</summary>
        public String qty { get; set; }

        /// <summary>工作区</summary>
        public String whName { get; set; }
    }

    /// <summary>
    /// Detail row in detailList. Beyond the difference row's caseCode, qty and whName it adds
    /// weight, scanEmp and jjBillId, all of them strings.
    /// </summary>
    public class ZCJJNewShowDetailInfo
    {
        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>数量</summary>
        public String qty { get; set; }

        /// <summary>工作区</summary>
        public String whName { get; set; }

        /// <summary>重量</summary>
        public String weight { get; set; }

        /// <summary>扫描人员</summary>
        public String scanEmp { get; set; }

        /// <summary>作业单</summary>
        public String jjBillId { get; set; }
    }
}
