/*
 * Reply to DeleteCaseCode; its outcome lives only in BaseResponse's fields.
 */
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDeleteCaseCodeResponse : BaseResponse
    {

    }
}
