using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心查看差异请求
    /// </summary>
    [XmlRoot("request")]
    public class XJZXShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// type and origBillType are free text; this class does not restrict their values.
        /// </summary>
        public String billId { get; set; }
        public String userId { get; set; }
        public String type { get; set; }
        public String origBillType { get; set; }
    }
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心查看差异返回结果
    /// </summary>
    [XmlRoot("response")]
    public class XJZXShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// 完成任务总件数
        /// </summary>
        public String finishtotalcount { get; set; }
        /// <summary>
        /// 建议总件数
        /// </summary>
        public String planqtytotalcount { get; set; }
        /// <summary>
        /// 差异总件数
        /// </summary>
        public String difftotalcount { get; set; }
        /// <summary>
        /// The three totals above are strings, so parse them before comparing. Nothing in this
        /// class initializes difflist or zxlist, so each stays null until it is set; check for null
        /// before iterating.
        /// </summary>
        public List<XJZXDiffInfoList> difflist { get; set; }
        public List<XJZXZXInfoList> zxlist { get; set; }
        public String className { get; set; }
    }
    /// <summary>
    /// 紧急中心 库内 差异信息
    /// </summary>
    public class XJZXDiffInfoList
    {
        /// <summary>
        /// SKU
        /// </summary>
        public String sku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public String batchCode { get; set; }
        /// <summary>
        /// 建议下架数量
        /// </summary>
        public String qtyPlan { get; set; }
        /// <summary>
        /// 实际下架数量
        /// </summary>
        public String qtyLoc { get; set; }
        /// <summary>
        /// 差异数量
        /// </summary>
        public String qtyDiff { get; set; }
    }
    /// <summary>
    /// 紧急中心 库内 单据纸箱信息
    /// </summary>
    public class XJZXZXInfoList
    {
        /// <summary>
        /// SKU
        /// </summary>
        public String sku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public String batchCode { get; set; }

        /// <summary>
        /// A carton row is identified by sku, batchCode and caseCode together. The same SKU and
        /// batch can appear in more than one row.
        /// </summary>
        public String caseCode { get; set; }

        /// <summary>
        /// This field is capitalized, unlike qtyLoc in XJZXDiffInfoList. XmlSerializer matches
        /// element names by case, so this spelling must match what the server sends.
        /// </summary>
        public String Qtyloc { get; set; }
    }
}
