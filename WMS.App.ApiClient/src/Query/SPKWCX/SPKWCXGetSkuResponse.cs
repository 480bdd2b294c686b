/*
 * Reply for the SKU or case-code location lookup: the queried text plus a list of location rows.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.SPKWCX
{
    [XmlRoot("response")]
    public class SPKWCXGetSkuResponse : BaseResponse
    {
        public string skuorcasecode { get; set; }

        public List<SPKWCXSkuKwListInfo> list { get; set; }
    }
    /// <summary>
    /// One row per hit: warehouse, owner, sku, the location code kwcode and the case code.
    /// </summary>
    public class SPKWCXSkuKwListInfo
    {
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string sku { get; set; }
        public string kwcode { get; set; }
        public string casecode { get; set; }
    }
}
