/*
 * Reply to GetNotPurBillIdList with bill ids as plain strings. The total is read from the reply
 * and is not computed from BillIdList.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHGetNotPurBillIdListResponse : BaseResponse
    {
        public List<string> BillIdList { set; get; }

        public int total { set; get; }
    }
}
