/*
 * Wraps the wave-picking calls: listing pick bills, claiming a wave, scanning a SKU, suspending,
 * fetching the next suggested location, completing the bill, reading wave quantities, and checking
 * location stock. Seven of the eight methods take B2CJHDataRequest and return B2CJHDataResponse,
 * so only the B2CJHMethodEnum member passed to WebClientPost tells them apart; GetPickKW_JH uses
 * its own request and response types. Every method parses the Content with Json.NET and keeps it
 * raw in InnerBody. A failed post or unparsable reply becomes a response flagged
 * RESPONSE_FLAG_FAILURE with code "-1".
 */
namespace WMS.App.ApiClient.ChuHuo.B2CJH
{
    public class B2CJHWebClient : BaseWebClient<B2CJHWebClient>
    {
        #region  获取拣货单列表
        /// <summary>
        /// The method sends InnerBody as given and checks none of its fields, so which fields of
        /// the shared request must be filled depends on the remote method alone.
        /// </summary>
        public B2CJHDataResponse GetBillWavPickList_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            // Swapping this enum member for another still compiles, because seven methods share
            // the same types; the member is the only link to the right remote method.
            var webResult = base.WebClientPost(B2CJHMethodEnum.GetBillWavPickList_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    // Empty Content or a literal null makes Json.NET return null. The InnerBody
                    // assignment then throws and the catch replaces the result, so the method
                    // never returns null.
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    // Every exception type is caught, so a reply that does not fit
                    // B2CJHDataResponse also ends here, with the raw Content kept.
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // The message is the fixed prefix plus the Content returned by the failed post.
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }

        #endregion

        #region 领取拣货波次
        /// <summary>
        /// Claims a wave under DoSelectWavPickBillId_JH; the reply is parsed into the same type as
        /// the list call, so the two replies are told apart only by which method was called.
        /// </summary>
        public B2CJHDataResponse DoSelectWavPickBillId_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.DoSelectWavPickBillId_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 拣货扫描SKU
        /// <summary>
        /// Posted under DoScanSku_JH; the reply's flag, not an exception, tells the caller whether
        /// the scan was accepted or the post failed.
        /// </summary>
        public B2CJHDataResponse DoScanSku_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.DoScanSku_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 暂停拣货
        /// <summary>
        /// Posted under SuspendOrderId_JH with the shared request type; the client keeps no state,
        /// so nothing here marks the bill as suspended locally.
        /// </summary>
        public B2CJHDataResponse SuspendOrderId_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.SuspendOrderId_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 获取下个建议库位
        /// <summary>
        /// Posted under FetchTop2SugInfo_JH; the result type is the shared one, so any suggested
        /// locations arrive in whatever B2CJHDataResponse members the reply fills.
        /// </summary>
        public B2CJHDataResponse FetchTop2SugInfo_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.FetchTop2SugInfo_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 完成拣货
        /// <summary>
        /// Posted under CompleteWavPickBill_JH once, with no retry; a failure response goes
        /// straight back to the caller.
        /// </summary>
        public B2CJHDataResponse CompleteWavPickBill_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.CompleteWavPickBill_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 获取发货波次信息
        /// <summary>
        /// Posted under FetchWavPickQtyInfo_JH, with the same parse-or-fail flow as the calls
        /// above.
        /// </summary>
        public B2CJHDataResponse FetchWavPickQtyInfo_JH(B2CJHDataRequest request)
        {
            B2CJHDataResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.FetchWavPickQtyInfo_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHDataResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHDataResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHDataResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion


        #region  检查仓库库位库存
        /// <summary>
        /// The one method with its own types: it sends B2CJHChkCKKWKWSKUKCRequest and parses into
        /// B2CJHCKKWSKUKCResponse, keyed by GetPickKW_JH, with the same failure handling.
        /// </summary>
        public B2CJHCKKWSKUKCResponse GetPickKW_JH(B2CJHChkCKKWKWSKUKCRequest request)
        {
            B2CJHCKKWSKUKCResponse result = null;
            var webResult = base.WebClientPost(B2CJHMethodEnum.GetPickKW_JH, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    // If Json.NET returns null for empty Content, the next line throws and the
                    // catch returns the deserialization-failure response instead.
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJHCKKWSKUKCResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new B2CJHCKKWSKUKCResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new B2CJHCKKWSKUKCResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // The message is the fixed prefix followed by the failed post's Content.
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion
    }
}
