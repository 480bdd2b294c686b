/*
 * Reply to PDWorkScanSkuBox; desc stays null when the JSON omits it.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDWorkScanSkuBoxResponse : BaseResponse
    {
        public string desc { get; set; }
    }
}
