using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>差异货箱响应结果</summary>
    [XmlRoot("response")]
    public class CKZXVIPShowDiffListResponse : BaseResponse
    {
        /// <summary>实际扫描总数</summary>
        public String finishtotalcount { get; set; }

        /// <summary>计划总数</summary>
        public String planqtytotalcount { get; set; }

        /// <summary>剩余货箱数</summary>
        public String difftotalcount { get; set; }

        /// <summary>差异货箱列表</summary>
        public List<CKZXShowDiffInfo> difflist { get; set; }

        /// <summary>资讯差异货箱列表</summary>
        public List<CKZXShowZXDiffInfo> zxlist { get; set; }

    }
}
