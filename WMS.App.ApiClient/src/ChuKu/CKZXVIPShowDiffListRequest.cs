using System;
using WMS.APP.Core;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>显示差异货箱请求</summary>
    [XmlRoot("request")]
    public class CKZXVIPShowDiffListRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String billId { get; set; }



        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>差异类型</summary>
        public String type { get; set; }
    }
}
