using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环挂起请求
    /// </summary>
    [XmlRoot("request")]
    public class ZDXJGuaQiGoodsRequest : BaseRequest
    {
        /// <summary>
        /// sugLoc, sugSku and sugBatchCode together name the item being held.
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 建议库位
        /// </summary>
        public string sugLoc { get; set; }
        /// <summary>
        /// 建议SKU
        /// </summary>
        public string sugSku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string sugBatchCode { get; set; }
        public string userId { get; set; }
    }
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环挂起 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJGuaQiGoodsResponse : BaseResponse
    {
        /// <summary>
        /// The quantities come back as strings, and isGuaQiGoods is false unless set.
        /// </summary>
        public string sugsku { get; set; }
        public string qtyplan { get; set; }
        public string realstorageqty { get; set; }
        public string qtyloc { get; set; }
        public string nextckkw { get; set; }
        public string locbillId { get; set; }
        public bool isGuaQiGoods { get; set; }
    }
}
