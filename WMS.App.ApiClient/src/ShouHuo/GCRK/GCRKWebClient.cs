/*
 * Wraps six remote calls, each an Execute overload keyed by its request type: listing plan bills,
 * choosing a bill, scanning a box, finishing, and reading sku or case differences. Every overload
 * posts request.InnerBody through the inherited WebClientPost under its own GCRKMethodEnum value
 * and turns the JSON reply into the matching response entity. Every overload has the same three
 * outcomes: a parsed reply, a parse failure or a transport failure. The last two both come back as
 * a response whose flag is RESPONSE_FLAG_FAILURE and whose code is "-1". The class declares no
 * fields, so each call depends only on the request passed in.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.GCRK
{
    /// <summary>
    /// 工厂入库web客户端
    /// </summary>
    public class GCRKWebClient : BaseWebClient<GCRKWebClient>
    {
        /// <summary>
        /// 查询收货作业单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GCRKGetStockPurBillIdListResponse Execute(GCRKGetStockPurBillIdListRequest request)
        {
            // Starts null, but every branch below assigns it, so once WebClientPost returns, this
            // method never returns null.
            GCRKGetStockPurBillIdListResponse response = null;
            // Only InnerBody is sent, so the typed properties of the request reach the server only
            // through what InnerBody holds; a null request throws NullReferenceException here
            // before anything is posted.
            var result = base.WebClientPost(GCRKMethodEnum.GetStockPurBillIdList, request.InnerBody);
            // When IsSuccess is false, Content is still kept and is appended to the message in the
            // else branch.
            if (result.IsSuccess)
            {
                try
                {
                    // An empty reply makes DeserializeObject return null, and the next line then
                    // throws; that exception lands in the catch, the same as a malformed reply.
                    response = JsonConvert.DeserializeObject<GCRKGetStockPurBillIdListResponse>(result.Content);
                    // Keeps the raw reply text beside the parsed fields, so the caller can see
                    // exactly what the server sent.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Any exception during parsing discards the partial result and builds a fresh
                    // response, so stockbilllist is null on this path.
                    response = new GCRKGetStockPurBillIdListResponse();

                    // Callers must test this flag together with code "-1"; the failure response
                    // carries no data fields.
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败"; 
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // On a transport failure the message is the fixed prefix followed by Content, for
                // example Content "timeout" gives "远程请求错误。timeout".
                response = new GCRKGetStockPurBillIdListResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content; 
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// 按 SKU 整箱扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GCRKGetChooseBillIdListResponse Execute(GCRKGetChooseBillIdListRequest request)
        {
            GCRKGetChooseBillIdListResponse response = null;
            // The counts in this reply (txtQtyPlan, txtQtyScan, boxPlan, boxScan) are strings, so
            // they arrive exactly as sent, with no numeric check.
            var result = base.WebClientPost(GCRKMethodEnum.GetChooseBillIdList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<GCRKGetChooseBillIdListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new GCRKGetChooseBillIdListResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // On a failure response all four count strings are null, not "0".
                response = new GCRKGetChooseBillIdListResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// 扫描收货托盘
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GCRKDoScanBySkuBoxResponse Execute(GCRKDoScanBySkuBoxRequest request)
        {
            GCRKDoScanBySkuBoxResponse response = null;
            // The scan response carries both per-sku counts and running totals across the whole
            // bill.
            var result = base.WebClientPost(GCRKMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // qtyPlan, qtyScan, QtyAllScan and BoxAllScan are int. The JSON values 5 and
                    // "5" both convert, but "abc" throws, which sends the call down the failure
                    // path. Newtonsoft matches keys regardless of case by default, so a key
                    // qtyallscan still fills QtyAllScan.
                    response = JsonConvert.DeserializeObject<GCRKDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new GCRKDoScanBySkuBoxResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // The int counts stay 0 here, so a caller that reads qtyScan without checking flag
                // sees 0 rather than an error.
                response = new GCRKDoScanBySkuBoxResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// 收货完成
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GCRKFinishBillIdResponse Execute(GCRKFinishBillIdRequest request)
        {
            GCRKFinishBillIdResponse response = null;
            // The finish reply adds no fields to BaseResponse, so flag, code and message are the
            // whole outcome.
            var result = base.WebClientPost(GCRKMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<GCRKFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new GCRKFinishBillIdResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new GCRKFinishBillIdResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// 显示差异列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GCRKShowDiffListResponse Execute(GCRKShowDiffListRequest request)
        {
            GCRKShowDiffListResponse response = null;
            // Each difflist entry holds qtyplan, qtyin and qtydiff as strings, as the server sent
            // them.
            var result = base.WebClientPost(GCRKMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // difflist stays null when the reply has no difflist key, not an empty list.
                    response = JsonConvert.DeserializeObject<GCRKShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new GCRKShowDiffListResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new GCRKShowDiffListResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        /// <summary>
        /// 显示差异箱码列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GCRKShowDiffCaseListResponse Execute(GCRKShowDiffCaseListRequest request)
        {
            GCRKShowDiffCaseListResponse response = null;
            // This call returns per-case counts (caseplan, casein, qcasediff), while ShowDiffList
            // returns per-sku counts.
            var result = base.WebClientPost(GCRKMethodEnum.ShowDiffCaseList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // As with the sku differences, difflist is null when the key is absent, and a
                    // failure response leaves it null as well.
                    response = JsonConvert.DeserializeObject<GCRKShowDiffCaseListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new GCRKShowDiffCaseListResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new GCRKShowDiffCaseListResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            // Every path ends here with a non-null response; only an exception thrown by
            // WebClientPost itself escapes this method.
            return response;
        }
    }
}
