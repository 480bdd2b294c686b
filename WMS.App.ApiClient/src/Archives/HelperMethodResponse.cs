/*
 * Shapes the JSON replies to the four archive requests: a database location with two boolean
 * flags, and three paged lists of SKU, pick-location and case-code rows, with the case rows
 * nesting their own detail lines. HelperWebClient fills each one with Json.NET, which binds JSON
 * keys to the public property names; the XmlRoot attribute on HomeDbResponse plays no part in
 * that.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Archives
{
    #region 获取系统+档案数据库地址
    [XmlRoot("response")]
    public class HomeDbResponse : BaseResponse
    {
        public string path { get; set; }

        public bool issysdbover { get; set; }

        public bool isbizdbover { get; set; }
    }
    #endregion

    #region 获取档案SKU信息
    /// <summary>
    /// A JSON key that matches no property here is dropped silently, and a property with no key
    /// keeps its default, so renaming one of these turns its value into null or zero rather than an
    /// error.
    /// </summary>
    public class HomeSkuListResponse : BaseResponse
    {
        public int pagetotal { get; set; }

        public int infototal { get; set; }

        public int pagesize { get; set; }

        public int pageindex { get; set; }

        /// <summary>
        /// Stays null, not an empty list, when the reply has no skulist key, so callers must check
        /// before iterating.
        /// </summary>
        public List<SkuListInfo> skulist { get; set; }
    }

    public class SkuListInfo
    {
        public string skucode { get; set; }

        public string skuname { get; set; }

        public string skuserial { get; set; }

        public string clr { get; set; }

        public string clrname { get; set; }

        public string clrdesc { get; set; }

        public string size { get; set; }

        public string sizename { get; set; }

        public string sizedesc { get; set; }

        public decimal price { get; set; }

        public string providesku { get; set; }

        public string nationsku { get; set; }

        public string scansku1 { get; set; }

        public string scansku2 { get; set; }

        public string scansku3 { get; set; }

        public long timestamp { get; set; }

        public int isbatch { get; set; }

        public string batchrulecode { get; set; }

        public int shelflife { get; set; }

        public int receivevaliditydays { get; set; }

        public int controlvaliditydays { get; set; }

    }
    #endregion

    #region 获取档案拣货库位信息
    public class HomeCKKWListResponse : BaseResponse
    {
        public int pagetotal { get; set; }

        public int infototal { get; set; }

        public int pagesize { get; set; }

        public int pageindex { get; set; }

        public List<CKKWListInfo> ckkwlist { get; set; }
    }

    public class CKKWListInfo
    {
        public string ckkw { get; set; }

        public string ckkwname { get; set; }

        public string ckid { get; set; }

        /// <summary>
        /// The only capitalized name in these rows; Json.NET matches keys case-insensitively by
        /// default, so a lowercase status key still binds.
        /// </summary>
        public int Status { get; set; }

        public long timestamp { get; set; }
    }
    #endregion

    #region 获取档案箱码档案
    public class HomeCaseListResponse : BaseResponse
    {
        public int pagetotal { get; set; }

        public int infototal { get; set; }

        public int pagesize { get; set; }

        public int pageindex { get; set; }

        public List<CaseInfoList> caseinfo { get; set; }
    }

    public class CaseInfoList
    {
        public string casebarcode { get; set; }
        public string stylecode { get; set; }
        public string assortmentcode { get; set; }
        public string assortmenttype { get; set; }
        public string casedesc { get; set; }
        public int qty { get; set; }
        public int qtysku { get; set; }
        public int status { get; set; }
        public long synctimestamp { get; set; }
        /// <summary>
        /// Nested detail rows; each CaseInfoDet has its own casebarcode field besides the one on
        /// this row.
        /// </summary>
        public List<CaseInfoDet> caseinfodet { get; set; }
    }

    public class CaseInfoDet
    {
        public string casebarcode { get; set; }
        public string sku { get; set; }
        public string colorcode { get; set; }
        public string sizecode { get; set; }
        /// <summary>
        /// A string here, while CaseInfoList.qty and qtysku are ints, so totals built from detail
        /// rows need parsing.
        /// </summary>
        public string qty { get; set; }
        public string casecodeflag { get; set; }
        public string stylecode { get; set; }
        public string ex1 { get; set; }
        public string ex2 { get; set; }
        public string batchcode { get; set; }
    }
    #endregion
}
