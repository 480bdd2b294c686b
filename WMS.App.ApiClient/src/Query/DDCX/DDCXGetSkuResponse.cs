using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.DDCX
{
    /// <summary>
    /// The header fields are all strings, checkDate included, so no date parsing happens here.
    /// </summary>
    [XmlRoot("response")]
    public class DDCXGetSkuResponse : BaseResponse
    {
        /// <summary>
        /// 单据状态
        /// </summary>
        public string billStatus { get; set; }
        /// <summary>
        /// 盘点人
        /// </summary>
        public string checkEmp { get; set; }
        /// <summary>
        /// 盘点日期
        /// </summary>
        public string checkDate { get; set; }
        /// <summary>
        /// 盘点复核
        /// </summary>
        public string Receiver { get; set; }
        /// <summary>
        /// Stays null when the JSON has no list.
        /// </summary>
        public List<DDCXSkuListInfo> list { get; set; }
    }
    /// <summary>
    /// One bill line: SKU, quantity and location.
    /// </summary>
    public class DDCXSkuListInfo
    {
        /// <summary>
        /// sku
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string kw { get; set; }
    }
}
