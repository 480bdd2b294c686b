/*
 * Response whose only added field is the sugBills string, beside the inherited base fields.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    [XmlRoot("response")]
    public class TBSHRKDoCreateOntoLocSuggestResponse : BaseResponse
    {
        public string sugBills { get; set; }
    }
}
