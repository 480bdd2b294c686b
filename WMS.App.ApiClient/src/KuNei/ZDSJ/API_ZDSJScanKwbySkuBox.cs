/*
 * Carries one shelving scan and its reply. The request holds the scanned value with its input
 * type, counts, batch and bill identifiers. The reply gives a running scanned total and the last
 * SKU.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 根据扫描SKU/箱码进行下架请求
    /// </summary>
    public class ZDSJScanKwbySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// scanqty is an int while qty is a string, so the two counts go out in different JSON
        /// forms.
        /// </summary>
        public int scanqty { get; set; }
        public string userid { get; set; }
        public string ckkw { get; set; }
        public string inputType { get; set; }
        public string inputValue { get; set; }
        public string batchcode { get; set; }
        public string qty { get; set; }
        public string locbillid { get; set; }
        public string sugbillid { get; set; }
        public bool isBatch { get; set; }
        public string inputSku { get; set; }
        public bool isUnicode { get; set; }
        /// <summary>
        /// 是否为追码流程
        /// </summary>
        public bool isFollowUnicode { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 根据扫描SKU/箱码进行下架 返回结果
    /// </summary>
    public class ZDSJScanKwbySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// Because qtyscantotal is an int, a reply value that cannot convert makes parsing fail in
        /// ZDSJWebClient.
        /// </summary>
        public int qtyscantotal { get; set; }
        public string lastSku { get; set; }
    }
}
