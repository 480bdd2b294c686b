/*
 * Holds the request for looking up suggested locations by SKU and batch, and its reply: one
 * location, planned and in quantities as ints, and a list of batch codes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 按SKU查库位,扫描SKU，获取全部建议库位(整箱)请求
    /// </summary>
    public class ZDSJScanSkuForSearchRequest : BaseRequest
    {
        public string locbillid { get; set; }
        public string userid { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 按SKU查库位,扫描SKU，获取全部建议库位（整箱）返回结果
    /// </summary>
    public class ZDSJScanSkuForSearchResponse : BaseResponse
    {
        public string sugckkw { get; set; }
        public int qtyplan { get; set; }
        public int qtyin { get; set; }
        public string sku { get; set; }
        /// <summary>
        /// Stays null when the reply omits it, so check it before iterating.
        /// </summary>
        public List<string> BatchCodeS { get; set; }
    }
}
