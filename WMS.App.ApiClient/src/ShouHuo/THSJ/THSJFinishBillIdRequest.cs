/*
 * Request keyed by stockbillid, the field name that the select and create-new-bill responses
 * return, plus userid.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("request")]
    public class THSJFinishBillIdRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string userid { get; set; }
    }
}
