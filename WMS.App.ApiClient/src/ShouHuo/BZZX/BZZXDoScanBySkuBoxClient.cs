/*
 * Holds the request and reply for the 补正作业 box-scan call, which BZZXWebClient posts and then fills
 * from JSON. The request names the bills, the user, shkw, the SKU, the batch and an integer
 * quantity. The reply returns box and count figures as strings, a full-box flag, the last SKU and
 * warning text.
 */
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    /// <summary>
    /// 补正作业-扫描SKU箱
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class BZZXDoScanBySkuBoxRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// This is an int, so an unset quantity is 0 rather than null.
        /// </summary>
        public int qty { get; set; }
        public string memo { get; set; }
    }

    /// <summary>
    /// 补正作业-扫描SKU箱
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class BZZXDoScanBySkuBoxResponse : BaseResponse
    {
        public string packagespec { get; set; }
        public string skucount { get; set; }
        public string casecode { get; set; }
        /// <summary>
        /// This is a plain bool, so a reply without this key parses as false. A JSON null for it
        /// makes Json.NET throw, and the client turns that into a failure response.
        /// </summary>
        public bool isfullbox { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string lastsku { get; set; }

        public string warnMessage { get; set; }
    }
}
