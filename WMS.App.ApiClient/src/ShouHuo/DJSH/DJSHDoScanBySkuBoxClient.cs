/*
 * Holds the request and reply for the 单据收货 box-scan call, posted by DJSHWebClient. Unlike the 补正作业
 * scan, the request has no stockbillid but carries casecode and the isBatch flag. The reply
 * returns only quantity figures, the last SKU and a warning.
 */
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    /// <summary>
    /// 单据收货-扫描SKU箱
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class DJSHDoScanBySkuBoxRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// This is an int, so an unset quantity is 0.
        /// </summary>
        public int qty { get; set; }
        public string memo { get; set; }
        public string casecode { get; set; }

        /// <summary>
        ///  是否优先淘宝批次上架
        /// </summary>
        public bool isBatch { get; set; }
    }

    /// <summary>
    /// 单据收货-扫描SKU箱
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class DJSHDoScanBySkuBoxResponse : BaseResponse
    {
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string lastsku { get; set; }

        /// <summary>
        /// Warning text is kept apart from the inherited message field.
        /// </summary>
        public string warnMessage { get; set; }
    }
}
