/*
 * Requests the bill list for a warehouse, owner, operator and owner bill type. All four are
 * strings that stay null until set.
 */
using Velderex.ComService;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// Under XmlSerializer the root element is request, with each property written as a child
    /// element named after it.
    /// </summary>
    [XmlRoot("request")]
    public class GetCKZXVIPBillIdListRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>货主ID</summary>
        public String hzId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>货主单据类型</summary>
        public String bizType { get; set; }
    }
}
