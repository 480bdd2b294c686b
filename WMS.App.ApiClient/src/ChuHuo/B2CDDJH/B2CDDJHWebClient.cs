/*
 * Wraps the six remote calls of B2C order picking: listing orders for a warehouse, selecting an
 * order, fetching its suggested pick lines, scanning a SKU, and completing or suspending the
 * order. Each method posts the request's InnerBody through the inherited WebClientPost with its
 * own B2CDDJHMethodEnum member, parses the Content with Json.NET, and keeps the raw Content in
 * InnerBody. The client holds no state between calls; the caller supplies the pickBillId, orderId
 * and kdBillId that later requests carry, and those same fields appear on each OrderItem. A failed
 * post or unparsable reply comes back as a response flagged RESPONSE_FLAG_FAILURE with code "-1".
 */
using System;

namespace WMS.App.ApiClient.ChuHuo.B2CDDJH
{
    public class B2CDDJHWebClient : BaseWebClient<B2CDDJHWebClient>
    {
        #region 班组订单汇总查询
        /// <summary>
        /// Only the warehouse id is sent; the reply's orderList rows hold the pickBillId, orderId
        /// and kdBillId fields that the other five requests also carry.
        /// </summary>
        public B2CDDJHDataResponse GetOrderListOperation(B2CDDJHDataRequest request)
        {
            B2CDDJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CDDJHMethodEnum.GetOrderList, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    // An empty Content makes Json.NET return null, so the InnerBody assignment
                    // throws and the catch produces the deserialization-failure response; result
                    // is therefore never null on return.
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CDDJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    // Any exception lands here, including a type mismatch anywhere inside
                    // orderList.
                    result = new B2CDDJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CDDJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // The message is the fixed prefix plus the Content returned by the failed post.
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 订单拣货
        /// <summary>
        /// The reply's dt is a DataTable, which Json.NET builds from a JSON array of row objects
        /// with its built-in converter; any other shape for dt throws and falls into the catch.
        /// </summary>
        public B2CDDJHPickOrderResponse DoSelectOrderOperation(B2CDDJHPickOrderRequest request)
        {
            B2CDDJHPickOrderResponse result = null;
            var webResult = base.WebClientPost(B2CDDJHMethodEnum.DoSelectOder, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CDDJHPickOrderResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CDDJHPickOrderResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CDDJHPickOrderResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 获取订单明细列表
        /// <summary>
        /// Sends the same ids as the select call and gets sugList back; the quantity fields in
        /// SugDetailItem are strings, so callers comparing qtyOut with qtyPlan must parse them.
        /// </summary>
        public B2CDDJHGetSugDetailResponse DoGetSugDetailOperation(B2CDDJHGetSugDetailRequest request)
        {
            B2CDDJHGetSugDetailResponse result = null;
            var webResult = base.WebClientPost(B2CDDJHMethodEnum.GetSugDetail, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CDDJHGetSugDetailResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CDDJHGetSugDetailResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CDDJHGetSugDetailResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 拣货SKUS
        /// <summary>
        /// The only call here that sends a numeric quantity together with a location, batch and
        /// cell number; like the select call, its reply carries a DataTable in dt.
        /// </summary>
        public B2CDDJHSkuScanResponse DoSkuScanOperation(B2CDDJHSkuScanRequest request)
        {
            B2CDDJHSkuScanResponse result = null;
            var webResult = base.WebClientPost(B2CDDJHMethodEnum.DoSkuScan, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CDDJHSkuScanResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CDDJHSkuScanResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CDDJHSkuScanResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 订单完成
        /// <summary>
        /// The reply type adds no fields, so callers judge the outcome from the base flag, code and
        /// message alone.
        /// </summary>
        public B2CDDJHCompleteOrderResponse DoCompleteOrderOperation(B2CDDJHCompleteOrderRequest request)
        {
            B2CDDJHCompleteOrderResponse result = null;
            var webResult = base.WebClientPost(B2CDDJHMethodEnum.DoCompleteOrder, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CDDJHCompleteOrderResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CDDJHCompleteOrderResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CDDJHCompleteOrderResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion
        #region 订单暂停
        /// <summary>
        /// Sends the SKU, location and batch being picked along with the order, and, like
        /// completion, gets back only the base fields.
        /// </summary>
        public B2CDDJHSuspendOrderResponse DoSuspendOrderOperation(B2CDDJHSuspendOrderRequest request)
        {
            B2CDDJHSuspendOrderResponse result = null;
            var webResult = base.WebClientPost(B2CDDJHMethodEnum.DoSuspendOrder, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CDDJHSuspendOrderResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CDDJHSuspendOrderResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CDDJHSuspendOrderResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion
    }
}
