using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环根据建议库位取SKU请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJGetSugInfoBySugLocRequest : BaseRequest
    {
        /// <summary>
        /// 单据
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 建议库位
        /// </summary>
        public string sugLoc { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环根据建议库位取SKU 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJGetSugInfoBySugLocResponse : BaseResponse
    {
        /// <summary>
        /// Nothing here initializes the list, so it is null until set. In each entry, QtyPlan and
        /// QtyLoc are ints and are 0 when not set.
        /// </summary>
        public List<ZDXJGetSugInfoBySugLocInfo> sugList { get; set; }
    }
    /// <summary>
    /// 定单循环 库内 建议库位信息
    /// </summary>
    public class ZDXJGetSugInfoBySugLocInfo
    {
        /// <summary>
        /// 建议SKU
        /// </summary>
        public string sugSku { get; set; }
        /// <summary>
        /// 计划
        /// </summary>
        public int QtyPlan { get; set; }
        /// <summary>
        /// 实际
        /// </summary>
        public int QtyLoc { get; set; }
    }
}
