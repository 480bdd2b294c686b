/*
 * Location lookup reply; ckkw is read from the JSON key of the same name.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPKW
{
    [XmlRoot("response")]
    public class SPKWGetSkuInfoByScanResponse : BaseResponse
    {
        public string ckkw { get; set; }
    }
}
