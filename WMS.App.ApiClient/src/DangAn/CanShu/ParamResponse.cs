/*
 * Reply carrying paramValue, the value returned by the parameter lookup.
 */
namespace WMS.App.ApiClient.DangAn.CanShu
{
    public  class ParamResponse : BaseResponse
    {
        public string paramValue { get; set; }
    }
}
