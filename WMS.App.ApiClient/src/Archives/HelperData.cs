/*
 * Defines the bodies of four archive requests: a database-location query and three paged list
 * queries for SKUs, pick locations and case codes. Each derives from BaseRequest and is rooted at
 * an XML element named request, and HelperWebClient posts each one's InnerBody through the Execute
 * overload that takes that type.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Archives
{
    #region 获取系统+档案数据库地址
    [XmlRoot("request")]
    public class HomeDbRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string hzid { get; set; }

        public string sysdbversion { get; set; }

        public string bizdbversion { get; set; }

        public string dbtype { get; set; }

    }
    #endregion

    #region 获取档案SKU信息
    [XmlRoot("request")]
    public class HomeSkuListRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string hzid { get; set; }

        /// <summary>
        /// A long, the same type as the timestamp carried on each returned SkuListInfo and
        /// CKKWListInfo row.
        /// </summary>
        public long timestamp { get; set; }

        /// <summary>
        /// pagesize and pageindex pick one page; the list responses echo both back beside pagetotal
        /// and infototal.
        /// </summary>
        public int pagesize { get; set; }

        public int pageindex { get; set; }

    }
    #endregion

    #region 获取档案拣货库位信息
    [XmlRoot("request")]
    public class HomeCKKWListRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string hzid { get; set; }
        /// <summary>
        /// Unlike the SKU request, this one and the case request also send userid.
        /// </summary>
        public string userid { get; set; }

        public long timestamp { get; set; }

        public int pagesize { get; set; }

        public int pageindex { get; set; }

    }
    #endregion

    #region 获取档案箱码档案
    [XmlRoot("request")]
    public class HomeCaseListRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string hzid { get; set; }
        public string userid { get; set; }

        public long timestamp { get; set; }

        public int pagesize { get; set; }

        public int pageindex { get; set; }

    }
    #endregion
}
