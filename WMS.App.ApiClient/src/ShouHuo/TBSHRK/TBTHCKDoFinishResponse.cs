/*
 * Response adding no fields, so callers read only the inherited flag, code and message.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("response")]
    public class TBTHCKDoFinishResponse : BaseResponse
    {
    }
}
