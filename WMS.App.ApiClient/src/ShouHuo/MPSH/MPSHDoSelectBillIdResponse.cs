/*
 * Reply to DoSelectBillId carrying one StockBillHead, plus CasecodeInfo, a holder for a single
 * case code string.
 */
using Newtonsoft.Json;


namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDoSelectBillIdResponse : BaseResponse
    {
        public StockBillHead Stockbillhead { get; set; }
    }

    public class CasecodeInfo
    {
        public string Casecode { get; set; }
    }
}
