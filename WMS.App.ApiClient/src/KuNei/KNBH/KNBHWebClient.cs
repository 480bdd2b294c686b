/*
 * Client that posts each KNBH or BH request to one server method and turns the reply into a typed
 * response. Every Execute overload takes the same path: send request.InnerBody through
 * WebClientPost with a single KNBHMethodEnum value, deserialize the returned content with Json.NET
 * when the transport reports success, and keep the raw text in InnerBody. When deserialization
 * fails or the transport fails, a new response is built with the failure flag and code "-1", so
 * callers inspect flag and message instead of catching exceptions. The overload that runs is
 * picked at compile time by the request's static type, and no state is shared between calls beyond
 * what the base class holds.
 */
using System;
using WMS.APP.Core;
using WMS.App.ApiClient.KuNei.KNBH;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.KuNei.KNBH
{
    /// <summary>
    /// 表示一个“库内补货”对象，用于后台WebClient的调用
    /// </summary>
    public class KNBHWebClient : BaseWebClient<KNBHWebClient>
    {
        /// <summary>
        /// 获取待补货单据列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KNBHBillListResponse Execute(KNBHBillListRequest request)
        {
            // Starts null but is assigned on every branch below, including the catch, so these
            // paths never return null.
            KNBHBillListResponse response = null;
            // WebClientPost sits outside the try, so any exception it throws reaches the caller
            // instead of becoming a failure response.
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.GetBillIdList, request.InnerBody);
            // IsSuccess covers only the transport; a reply whose own flag reports a server-side
            // failure is still deserialized and returned as is, so callers must check the response
            // flag as well.
            if (result.IsSuccess)
            {
                try
                {
                    // Json.NET returns null for empty content, e.g. ""; the next line then throws
                    // NullReferenceException, which the catch below turns into the same failure
                    // response as malformed JSON.
                    response = JsonConvert.DeserializeObject<KNBHBillListResponse>(result.Content);
                    // The raw reply text is kept next to the typed fields, so members the response
                    // type does not declare can still be read from it.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Catching Exception covers both malformed JSON and the null case above; the
                    // built response carries the fixed message and the raw text.
                    response = new KNBHBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    // code is the string "-1" for both failure kinds, so only message tells a
                    // parse failure from a transport failure.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KNBHBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The transport's content is appended to the fixed message, so a failed request
                // whose content is "timeout" yields a message ending in "timeout", and InnerBody
                // holds the same text.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 查询区号列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KNBHDoSearchQHListResponse Execute(KNBHDoSearchQHListRequest request)
        {
            // Same sequence as the bill-list overload, aimed at DoSearchQHList; only the response
            // type and method value change.
            KNBHDoSearchQHListResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.DoSearchQHList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNBHDoSearchQHListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // A fresh response replaces any partly built one, so no field from the failed
                    // parse survives except what is set here.
                    response = new KNBHDoSearchQHListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KNBHDoSearchQHListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;          
        }

        /// <summary>
        /// 生成补货指令
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KNBHAddBHBillResponse Execute(KNBHAddBHBillRequest request)
        {
            KNBHAddBHBillResponse response = null;
            // Posts to DoAddBHBill; if the reply cannot be parsed, the caller still gets InnerBody
            // with whatever the server returned.
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.DoAddBHBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNBHAddBHBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new KNBHAddBHBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KNBHAddBHBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;                
        }

        /// <summary>
        /// Maps KNBHDoBHOperationRequest to DoBHOperation; a new endpoint needs its own overload
        /// like this one, with its own enum value and response type, because nothing here
        /// dispatches generically.
        /// </summary>
        public KNBHDoBHOperationResponse Execute(KNBHDoBHOperationRequest request)
        {
            KNBHDoBHOperationResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.DoBHOperation, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNBHDoBHOperationResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new KNBHDoBHOperationResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KNBHDoBHOperationResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;  
        }

        /// <summary>
        /// GetSugInfo overload with the same three outcomes: parsed reply, parse failure or
        /// transport failure, each carrying InnerBody.
        /// </summary>
        public KNBHGetSugInfoResponse Execute(KNBHGetSugInfoRequest request)
        {
            KNBHGetSugInfoResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.GetSugInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<KNBHGetSugInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new KNBHGetSugInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KNBHGetSugInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;              
        }

        /// <summary>
        /// BH-prefixed request types share this client and its method enum; BHSkuScanRequest goes
        /// to BHSkuScan.
        /// </summary>
        public BHSkuScanResponse Execute(BHSkuScanRequest request)
        {
            BHSkuScanResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.BHSkuScan, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHSkuScanResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new BHSkuScanResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHSkuScanResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response; 
        }

        /// <summary>
        /// FinishBillId overload; since a transport success with unparseable content also yields
        /// RESPONSE_FLAG_FAILURE, a caller cannot tell from flag alone whether the server acted on
        /// the request.
        /// </summary>
        public BHFinishBillIdResponse Execute(BHFinishBillIdRequest request)
        {
            BHFinishBillIdResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new BHFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Transport failure path; InnerBody here holds the transport's content, not a
                // server reply body.
                response = new BHFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response; 
        }

        /// <summary>
        /// DoNextLoc overload, handled exactly like the others, with its method value and
        /// BHDoNextLocResponse as the only differences.
        /// </summary>
        public BHDoNextLocResponse Execute(BHDoNextLocRequest request)
        {
            BHDoNextLocResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.DoNextLoc, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHDoNextLocResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new BHDoNextLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHDoNextLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;            
        }

        /// <summary>
        /// DoSearchOnLoc overload; like every overload above, it returns a non-null response unless
        /// WebClientPost itself throws.
        /// </summary>
        public BHDoSearchOnLocResponse Execute(BHDoSearchOnLocRequest request)
        {
            BHDoSearchOnLocResponse response = null;
            HttpOperateResult result = base.WebClientPost(KNBHMethodEnum.DoSearchOnLoc, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BHDoSearchOnLocResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new BHDoSearchOnLocResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new BHDoSearchOnLocResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response; 
        }

      }
}
