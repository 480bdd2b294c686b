using System;
using WMS.APP.Core;
using Velderex.ComService;
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.CKJJ
{
    /// <summary>获取作业单请求</summary>
    [XmlRoot("request")]
    public class CKJJBillListRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String CKID { get; set; }

        /// <summary>货主ID</summary>
        public String HZID { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>单据类型</summary>
        public String billType { get; set; }
    }
}
