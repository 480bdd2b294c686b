/*
 * Shapes the 直接退货 difference report. The request carries billid and userid, and the reply holds
 * plan, in and difference totals plus B2BDJTHShowDiffInfo rows per SKU and batch, with style, size
 * and colour fields. B2BDJTHWebClient posts the request and parses the JSON reply.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJTH
{
    /// <summary>
    /// 直接退货-差异表接口
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class B2BDJTHShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string billid { get; set;}
        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid { get; set; }
    }

    /// <summary>
    /// 直接退货-差异表接口
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class B2BDJTHShowDiffListResponse : BaseResponse
    {

        /// <summary>
        /// Totals stay as text, so parse them before doing arithmetic, because as strings "10"
        /// sorts before "9".
        /// </summary>
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string qtydifftotal { get; set; }
        /// <summary>
        /// This is null when the reply lacks difflist, and in any failure response.
        /// </summary>
        public List<B2BDJTHShowDiffInfo> difflist { get; set; }
    }
    /// <summary>
    /// One difference row, with every quantity and descriptor kept as the string the server sent.
    /// </summary>
    public class B2BDJTHShowDiffInfo
    {
        public string sku { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtydiff { get; set; }
        public string batchcode { get; set; }
        public string style { get; set; }
        public string stylename { get; set; }
        public string size { get; set; }
        public string sizename { get; set; }
        public string clr { get; set; }
        public string clrname { get; set; }
    }
}
