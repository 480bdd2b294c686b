/*
 * Asks to finish a job bill. It names the job bill, the bill, the owner bill type, the operator
 * and a compare-scan parameter, all as nullable strings.
 */
using Velderex.ComService;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// Under XmlSerializer the root element is request, and each property becomes a child element
    /// of the same name.
    /// </summary>
    [XmlRoot("request")]
    public class CKZXVIPFinishBillIdRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String zxBillId { get; set; }

        /// <summary>单据ID</summary>
        public String billId { get; set; }

        /// <summary>货主单据类型</summary>
        public String bizType { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }


        /// <summary>比对扫描参数</summary>
        public String compareParam { get; set; }
    }
}
