/*
 * Reply to GetPalletCode, carrying the single PalletCode string the server returns.
 */
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHGetPalletCodeResponse : BaseResponse
    {
        public string PalletCode { get; set; }
    }
}
