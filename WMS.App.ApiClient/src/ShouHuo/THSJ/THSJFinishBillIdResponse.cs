/*
 * Response adding no fields; success is read from the inherited flag.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("response")]
    public class THSJFinishBillIdResponse : BaseResponse
    {
    }
}
