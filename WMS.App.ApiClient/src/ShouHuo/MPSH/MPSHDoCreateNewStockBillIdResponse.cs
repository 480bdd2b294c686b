/*
 * Reply to DoCreateNewStockBillId. Alongside BaseResponse's status fields it carries a list of
 * StockBillHead entries, a total and an orderid.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.MPSH
{
    [JsonObject(NamingStrategyType = typeof(WebApiNamingStrategy))]
    public class MPSHDoCreateNewStockBillIdResponse : BaseResponse
    {
        public List<StockBillHead> BillIdList { set; get; }

        public int total { set; get; }

        /// <summary>
        /// 订单id
        /// </summary>
        public string orderid { get; set; }


    }
}
