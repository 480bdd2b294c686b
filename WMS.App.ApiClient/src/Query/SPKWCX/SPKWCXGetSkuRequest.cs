/*
 * Request for the SKU location lookup, sending one SKU or case code in skuorcasecode.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.SPKWCX
{
    [XmlRoot("request")]
    public class SPKWCXGetSkuRequest : BaseRequest
    {
        /// <summary>
        /// 当前Sku或箱码
        /// </summary>
        public string skuorcasecode { get; set; }
    }
}
