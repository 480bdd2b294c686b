/*
 * Move reply with only the inherited BaseResponse status fields.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWKC
{
    [XmlRoot("response")]
    public class KWKCMoveAccStockByCKKWResponse : BaseResponse
    {
    }

}
