/*
 * Sends each ZDSJ request to its server method and turns the reply into the matching response
 * type. Every Execute overload follows one pattern: it posts request.InnerBody with a
 * ZDSJMethodEnum value and deserializes the returned content with Newtonsoft.Json when the post
 * succeeds. Otherwise it builds a failure response by hand. In every outcome the raw content is
 * kept in InnerBody. The class holds no fields of its own, so calls share no state here.
 * SelectSuggestBill returns a locbillid, and the scan requests carry a locbillid member.
 */
using System;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 客户端 Http接口
    /// </summary>
    public class ZDSJWebClient : BaseWebClient<ZDSJWebClient>
    {
        /// <summary>
        /// 根据登录人获取建议单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJSuggestBillListResponse Execute(ZDSJSuggestBillListRequest request)
        {
            // Starts null, but every path below assigns it before the return, so this method never
            // returns null.
            ZDSJSuggestBillListResponse response = null;
            // This call sits outside the try, so an exception thrown by the post itself reaches
            // the caller instead of becoming a failure response.
            var result = base.WebClientPost(ZDSJMethodEnum.GetSuggestBillIdList, request.InnerBody);
            // A successful post does not decide the outcome: the parsed reply's flag and message
            // come from the server's JSON, not from this check.
            if (result.IsSuccess == true)
            {
                try
                {
                    // If the content is the JSON literal null, DeserializeObject returns null and
                    // the next line throws, which the catch turns into the parse-failure response.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJSuggestBillListResponse>(result.Content);
                    // Stores the raw reply text, which also holds any members this type does not
                    // declare.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Any exception from parsing or from the line above lands here, and a fresh
                    // object replaces the partial one so no half-filled response is returned.
                    response = new ZDSJSuggestBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    // The code -1 is shared with the transport-failure branch; only the message
                    // tells the two cases apart.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJSuggestBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // On a failed post the content is both appended to the message and kept in
                // InnerBody, so server error text reaches the caller twice.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 选取建议单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJSelectSuggestBillResponse Execute(ZDSJSelectSuggestBillRequest request)
        {
            ZDSJSelectSuggestBillResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.SelectSuggestBillId, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // locbillid is the only declared member here; if the JSON lacks it the reply
                    // still parses with locbillid null, so the caller must check it.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJSelectSuggestBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJSelectSuggestBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJSelectSuggestBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 完成单据操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJFinishBillIdResponse Execute(ZDSJFinishBillIdRequest request)
        {
            ZDSJFinishBillIdResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // ZDSJFinishBillIdResponse declares no members, so a successful parse fills
                    // only inherited fields such as flag, code and message.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 按SKU查库位,扫描SKU，获取全部建议库位（整箱）
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJScanSkuForSearchResponse Execute(ZDSJScanSkuForSearchRequest request)
        {
            ZDSJScanSkuForSearchResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.ScanSkuForSearchInfo, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // qtyplan and qtyin are ints: a JSON number or a numeric string such as "12"
                    // converts, while "abc" makes DeserializeObject throw and yields the
                    // parse-failure response.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJScanSkuForSearchResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJScanSkuForSearchResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJScanSkuForSearchResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 扫箱码和SKU，获取全部建议库位
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJScanBoxSkuForInfoResponse Execute(ZDSJScanBoxSkuForInfoRequest request)
        {
            ZDSJScanBoxSkuForInfoResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.ScanBoxSkuForInfo, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // The nested ScanBoxSkuForInfo rows are parsed in the same call, so one
                    // unconvertible qtyplan in any row fails the whole reply; an absent list
                    // leaves list null.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJScanBoxSkuForInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJScanBoxSkuForInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJScanBoxSkuForInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 扫描SKU/箱码进行下架
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJScanKwbySkuBoxResponse Execute(ZDSJScanKwbySkuBoxRequest request)
        {
            ZDSJScanKwbySkuBoxResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // qtyscantotal must convert to int: "5" becomes 5, while null throws and the
                    // caller gets code -1.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJScanKwbySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJScanKwbySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJScanKwbySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 查看差异
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZDSJShowDiffInfoResponse Execute(ZDSJShowDiffInfoRequest request)
        {
            ZDSJShowDiffInfoResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.ShowDiffInfo, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // Every count in this reply, including the difflist rows, is a string, so
                    // unlike the scan replies a non-numeric total does not stop it from parsing.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJShowDiffInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJShowDiffInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJShowDiffInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Sends a suggested-location change; the empty response type means the outcome shows only
        /// through inherited fields.
        /// </summary>
        public ZDSJChangeSugLocResponse Execute(ZDSJChangeSugLocRequest request)
        {
            ZDSJChangeSugLocResponse response = null;
            var result = base.WebClientPost(ZDSJMethodEnum.ChangeSugLoc, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<ZDSJChangeSugLocResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new ZDSJChangeSugLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new ZDSJChangeSugLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // Like every overload, returns a non-null response built on one of the three paths.
            return response;
        }
    }
}
