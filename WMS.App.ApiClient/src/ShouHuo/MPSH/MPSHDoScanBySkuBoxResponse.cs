/*
 * Reply to DoScanBySkuBox. The two quantity totals are public string fields, which Json.NET fills
 * just like properties, and there is also a new-case flag and a planned case count.
 */
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDoScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        ///计划量汇总
        /// </summary>
        public string qtyplantotal;
        /// <summary>
        /// 入库量汇总
        /// </summary>
        public string qtyintotal;

        //产生新箱按计划箱数计算
        public bool CreateNewCase { set; get; }

        //订单计划箱数
        public int CasePlan { set; get; }
    }
}
