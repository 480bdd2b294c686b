/*
 * Request carrying paramId, the key of the parameter to look up.
 */
namespace WMS.App.ApiClient.DangAn.CanShu
{
    public class ParamRequest : BaseRequest
    {
        public string paramId { get; set; }
    }
}
