/*
 * Reply with only BaseResponse's fields, read from root element response.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKSHFinishBillIdResponse : BaseResponse
    {

    }
}
