using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环查看下一个库位请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJNextLocRequest : BaseRequest
    {
        /// <summary>
        /// billId, sugLoc and userId all travel as text.
        /// </summary>
        public string billId { get; set; }
        public string sugLoc { get; set; }
        public string userId { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环查看下一个库位 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJNextLocResponse : BaseResponse
    {
        /// <summary>
        /// qtyplan and qtyloc are strings, so parse them before any arithmetic.
        /// </summary>
        public string sugsku { get; set; }
        public string qtyplan { get; set; }
        public string qtyloc { get; set; }
        public string nextckkw { get; set; }
        public string locbillId { get; set; }
    }
}
