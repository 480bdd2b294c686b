/*
 * Holds the reply to a scan in the ZDXJ flow: the bill, suggested SKU and batch, several
 * quantities as strings, the next location and two flags.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    /// <summary>
    /// 定单循环 作业管理 库内 业务办理 定单循环扫描（SKU+箱码） 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class ZDXJDoScanbySkuBoxResponse : BaseResponse
    {
        public string locbillid { get; set; }
        public string sugsku { get; set; }
        public string batchCode { get; set; }

        public string qtyplan { get; set; }
        public string realstorageqty { get; set; }
        public string qtyloc { get; set; }
        public string qtylocSku { get; set; }
        public string nextckkw { get; set; }
        /// <summary>
        /// Unlike the quantities, both flags are booleans and stay false when the reply leaves them
        /// out.
        /// </summary>
        public bool isGuaQiGoods { get; set; }
        public bool isFinish { get; set; }
    }
}
