using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环查看差异请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// Both fields travel as text; the response reports totals as strings.
        /// </summary>
        public string billid { get; set; }
        public string userid { get; set; }
    }
    /// <summary>
    /// 定单循环  作业管理 库内 业务办理 定单循环查看差异 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// 完成任务总件数
        /// </summary>
        public string finishtotalcount { get; set; }
        /// <summary>
        /// 建议总件数
        /// </summary>
        public string planqtytotalcount { get; set; }
        /// <summary>
        /// 差异总件数
        /// </summary>
        public string difftotalcount { get; set; }
        /// <summary>
        /// The three totals above are strings, so parse them before comparing. Nothing here
        /// initializes difflist, so it is null until set.
        /// </summary>
        public List<ZDXJDiffInfoList> difflist { get; set; }
    }
    /// <summary>
    /// 定单循环 库内 差异信息
    /// </summary>
    public class ZDXJDiffInfoList
    {
        /// <summary>
        /// SKU
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { get; set; }
        /// <summary>
        /// 建议移库数量
        /// </summary>
        public string qtyplan { get; set; }
        /// <summary>
        /// 实际移库数量
        /// </summary>
        public string locqty { get; set; }
        /// <summary>
        /// 差异数量
        /// </summary>
        public string diffqty { get; set; }
        /// <summary>
        /// 色
        /// </summary>
        public string clr { get; set; }
        /// <summary>
        /// 色名称
        /// </summary>
        public string clrname { get; set; }
        /// <summary>
        /// 码
        /// </summary>
        public string size { get; set; }
        /// <summary>
        /// 码名称
        /// </summary>
        public string sizename { get; set; }
        /// <summary>
        /// 款
        /// </summary>
        public string style { get; set; }
        /// <summary>
        /// 款名称
        /// </summary>
        public string stylename { get; set; }
    }
}
