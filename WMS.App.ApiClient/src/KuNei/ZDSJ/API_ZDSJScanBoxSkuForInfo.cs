using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 扫箱码和SKU，获取全部建议库位请求
    /// </summary>
    public class ZDSJScanBoxSkuForInfoRequest : BaseRequest
    {
        /// <summary>
        /// inputType is text; this class does not limit which values are sent.
        /// </summary>
        public string sugLoc { get; set; }
        public string locbillid { get; set; }
        public string inputType { get; set; }
        public string sku { get; set; }
        public bool ws9014 { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 扫箱码和SKU，获取全部建议库位 返回结果
    /// </summary>
    public class ZDSJScanBoxSkuForInfoResponse : BaseResponse
    {
        public string sugckkw { get; set; }
        /// <summary>
        /// Deserialized by Json.NET in ZDSJWebClient. If the field is missing, it stays 0. If it is
        /// null or non-numeric text, the whole parse fails and Execute returns a failure response.
        /// </summary>
        public int qtyplan { get; set; }
        public string sku { get; set; }
        public bool isSureTask { get; set; }
        /// <summary>
        /// Each entry repeats the three top-level fields per location. The list is null when
        /// absent.
        /// </summary>
        public List<ScanBoxSkuForInfo> list { get; set; }
    }
    /// <summary>
    /// 定单收货 库内 扫SKU和箱码时的库位信息（在扫箱码和SKU，获取全部建议库位里出现）
    /// </summary>
    public class ScanBoxSkuForInfo
    {
        /// <summary>
        /// 建议下架库位
        /// </summary>
        public string sugckkw { get; set; }
        /// <summary>
        /// 计划下架数
        /// </summary>
        public int qtyplan { get; set; }
        public string sku { get; set; }  
    }
}
