/*
 * Parameters for the SKU info lookup, adding customerId to the ckid, hzid, userid and sku set that
 * the stock queries use.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPXX
{
    [XmlRootAttribute("request")]
    public class SPXXGetSkuInfoByScanRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid {get;set;}
	    public string userid {get;set;}
    	public string sku {get;set;}
        public string customerId { get; set; }
    }
}
