using System;
using WMS.APP.Core;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    /// <summary>显示差异货箱请求</summary>
    [XmlRoot("request")]
    public class ZCJJNewShowDiffListRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String billId { get; set; }



        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }


        /// <summary>状态</summary>
        public String type { get; set; }
    }
}
