/*
 * Request and reply shapes for showing an XCSJ bill's detail lines. The request names the bill,
 * user, PDA, billType and dirId, and the reply gives a total quantity plus one XCSJDetialInfoList
 * row per detail line. XmlRoot names the root elements for XmlSerializer; Newtonsoft JSON ignores
 * it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.XCSJ
{
    #region 内贸现场收件查询

    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("request")]
    public class XCSJShowDetailInfoRequest : BaseRequest
    {
        #region Properties

        /// <summary>
        /// 单据Id
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 当前用户ID
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 当前PDAID
        /// </summary>
        public string pdaId { get; set; }

        public string billType { get; set; }

        public string dirId { get; set; }
        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("response")]
    public class XCSJShowDetailInfoResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// QtyTotal is an int and, unlike its sibling members, begins with a capital letter, which
        /// matters for XmlSerializer's case-sensitive element names.
        /// </summary>
        public int QtyTotal { get; set; }

        public List<XCSJDetialInfoList> detailList { get; set; }

        #endregion
    }

    public class XCSJDetialInfoList
    {
        #region Properties
        public string sku { get; set; }

        public string batchCode { get; set; }

        public string inLoc { get; set; }

        /// <summary>
        /// qtyLoc is a string, unlike the int QtyTotal, so summing rows needs parsing first.
        /// </summary>
        public string qtyLoc { get; set; }

        public string clr { get; set; }

        public string clrName { get; set; }

        public string size { get; set; }

        public string sizeName { get; set; }

        public string style { get; set; }

        public string styleName { get; set; }
        #endregion
    }
    #endregion
}
