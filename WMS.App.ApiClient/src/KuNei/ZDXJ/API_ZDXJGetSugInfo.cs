/*
 * Asks for the next suggested SKU of a bill at a location. The reply gives the SKU with its batch,
 * colour, size and style codes and names, three quantities, the next location and two flags. The
 * quantities arrive as strings, while isGuaQiGoods and isFinish are booleans.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环获取推荐SKU请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJGetSugInfoRequest : BaseRequest
    {
        public string billid { get; set; }
        public string jhkw { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环获取推荐SKU 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJGetSugInfoResponse : BaseResponse
    {
        public string sugsku { get; set; }
        public string BatchCode { get; set; }
        public string clr { get; set; }
        public string clrname { get; set; }
        public string size { get; set; }
        public string sizename { get; set; }
        public string style { get; set; }
        public string stylename { get; set; }
        /// <summary>
        /// These quantities are text: compare them only after parsing, since string order puts "10"
        /// before "9".
        /// </summary>
        public string qtyplan { get; set; }
        public string realstorageqty { get; set; }
        public string qtyloc { get; set; }
        public string nextckkw { get; set; }
        public string locbillId { get; set; }     
        public bool isGuaQiGoods { get; set; }
        public bool isFinish { get; set; }
    }
}
