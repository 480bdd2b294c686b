/*
 * Response whose only added field is the sugBills string.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("response")]
    public class TBTHCKDoCreateMoveLocSuggestResponse : BaseResponse
    {
        public string sugBills { get; set; }
    }
}
