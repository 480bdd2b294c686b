using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 定单收货查看差异请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDSJShowDiffInfoRequest : BaseRequest
    {
        /// <summary>
        /// Json.NET ignores XmlRoot; only XmlSerializer would read it.
        /// </summary>
        public string billid { get; set; }
        public string userid { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 定单收货查看差异 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDSJShowDiffInfoResponse : BaseResponse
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
        /// 箱数
        /// </summary>
        public string qtyCase { get; set; }
        /// <summary>
        /// The totals above are strings. difflist is null when absent and on every failure path, so
        /// check it before iterating.
        /// </summary>
        public List<ZDSJDiffInfoList> difflist { get; set; }
    }
    /// <summary>
    /// 定单收货 库内 差异信息
    /// </summary>
    public class ZDSJDiffInfoList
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
        /// 建议下架数量
        /// </summary>
        public string qtyplan { get; set; }
        /// <summary>
        /// 实际下架数量
        /// </summary>
        public string locqty { get; set; }
        /// <summary>
        /// 差异数量
        /// </summary>
        public string diffqty { get; set; }
        /// <summary>
        /// 默认值1：有变化箱中拿货箱中保持原有值； 0：没变化箱中拿货箱中库位变为其他库位
        /// </summary>
        public string outloc { get; set; }
        /// <summary>
        /// 实际交货箱的库位，经返回使用
        /// </summary>
        public string realLoc { get; set; }
    }
}
