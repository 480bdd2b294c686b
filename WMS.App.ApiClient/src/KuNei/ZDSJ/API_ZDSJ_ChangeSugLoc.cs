/*
 * Request and empty reply for changing a suggested location, posted by ZDSJWebClient under
 * ZDSJMethodEnum.ChangeSugLoc.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    public class ZDSJChangeSugLocRequest : BaseRequest
    {
        public string sugBillId { get; set; }
        public string userId { get; set; }
        public string ckkw { get; set; }
        public string sku { get; set; }
        public string sugLoc { get; set; }
    }
    /// <summary>
    /// With no members, only inherited fields report the outcome.
    /// </summary>
    public class ZDSJChangeSugLocResponse : BaseResponse
    {
    }
}
