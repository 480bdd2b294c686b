/*
 * Upload reply with only the inherited BaseResponse status fields.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPKH
{
    [XmlRoot("response")]
    public class SPKHUploadPictureResponse : BaseResponse
    {
    }
}
