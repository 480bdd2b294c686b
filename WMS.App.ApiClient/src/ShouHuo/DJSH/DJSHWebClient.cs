/*
 * Posts each 单据收货 call, plus the WMSV3 finish-receipt call, and parses the JSON reply into the
 * matching response type, with one Execute overload per request. A post that fails, or a reply
 * that will not deserialize, yields a fresh response flagged RESPONSE_FLAG_FAILURE with code "-1"
 * and the raw text in InnerBody. Otherwise the server's own flag, code and message pass through
 * unchanged.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    public class DJSHWebClient : BaseWebClient<DJSHWebClient>
    {
        /// <summary>
        /// 单据收货-列表
        /// </summary>
        public DJSHGetStockPurBillIdListResponse Execute(DJSHGetStockPurBillIdListRequest request)
        {
            // This is assigned on every branch below, so a completed call never returns null.
            DJSHGetStockPurBillIdListResponse response = null;
            // Only request.InnerBody is sent; the typed filter properties are not read by this
            // method.
            var result = WebClientPost(DJSHMethodEnum.GetStockPurBillIdList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Keys bind without regard to case by default, so syncBillId and InBlackList
                    // bind whatever casing the server uses.
                    response = JsonConvert.DeserializeObject<DJSHGetStockPurBillIdListResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new DJSHGetStockPurBillIdListResponse();
                    // RESPONSE_FLAG_FAILURE comes from the base class and marks the result as
                    // failed for callers.
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    // The raw text survives even when parsing fails.
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new DJSHGetStockPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // A failed post with Content "503" gives the message 远程请求错误。503.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content;
            }
            return response;
        }

        /// <summary>
        /// 单据收货-扫描SKU箱
        /// </summary>
        public DJSHDoScanBySkuBoxResponse Execute(DJSHDoScanBySkuBoxRequest request)
        {
            DJSHDoScanBySkuBoxResponse response = null;
            // There is one post per scan; running totals are not kept here, only reported by each
            // reply.
            var result = WebClientPost(DJSHMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DJSHDoScanBySkuBoxResponse>(result.Content);
                    // If Content is the literal null, parsing yields null, this line throws, and
                    // the catch returns a failure response instead.
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new DJSHDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                // On a failed post no parse is attempted, so qtyplan and the other counts stay
                // null.
                response = new DJSHDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            return response;
        }

        /// <summary>
        /// 单据收货-完成收货
        /// </summary>
        public DJSHFinishBillIdResponse Execute(DJSHFinishBillIdRequest request)
        {
            DJSHFinishBillIdResponse response = null;
            // DJSHFinishBillIdResponse adds no fields, so flag is the whole result of this call.
            var result = WebClientPost(DJSHMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DJSHFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new DJSHFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                response = new DJSHFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            return response;
        }
        /// <summary>
        /// WMSV3-收货扫描-完成收货
        /// </summary>
        public SHRKFinishBillIdResponse Execute(SHRKFinishBillIdRequest request)
        {
            SHRKFinishBillIdResponse response = null;
            // This is sent under SHRKFinishBillId, an enum value separate from FinishBillId above,
            // and takes the request that carries a difflist.
            var result = WebClientPost(DJSHMethodEnum.SHRKFinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply of {} parses to an object holding only defaults and is returned
                    // through the success path.
                    response = JsonConvert.DeserializeObject<SHRKFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new SHRKFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                // The WMSV3 finish call fails the same way as the others, with code "-1" and the
                // Content appended to the message.
                response = new SHRKFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            return response;
        }

        /// <summary>
        /// 单据收货-差异列表
        /// </summary>
        public DJSHShowDiffListResponse Execute(DJSHShowDiffListRequest request)
        {
            DJSHShowDiffListResponse response = null;
            // Fetches the DJSHShowDiffInfo rows; a fallback response leaves difflist and all
            // totals null.
            var result = WebClientPost(DJSHMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DJSHShowDiffListResponse>(result.Content);
                    // Raw text is stored after parsing, so InnerBody matches Content whichever
                    // branch runs.
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new DJSHShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                response = new DJSHShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            // Callers should check flag before reading difflist.
            return response;
        }
    }
}
