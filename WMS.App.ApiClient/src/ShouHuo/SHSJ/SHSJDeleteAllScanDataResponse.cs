/*
 * Reply to DeleteAllScanData; it adds nothing to the base response fields.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("response")]
    public class SHSJDeleteAllScanDataResponse : BaseResponse
    {

    }
}
