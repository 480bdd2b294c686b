/*
 * Move reply that adds nothing to the inherited BaseResponse status fields.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.KWCX
{
    [XmlRoot("response")]
    public class KWCXMoveAccStockBySkuResponse : BaseResponse
    {
    }

}
