/*
 * Sends each 补正作业 call and turns the reply into a typed response, with one Execute overload per
 * request type. Every overload posts request.InnerBody through WebClientPost under its
 * BZZXMethodEnum value, parses a successful reply with Json.NET and stores the raw text in
 * InnerBody. A failed post, or a reply that cannot be parsed, gives a new response flagged
 * RESPONSE_FLAG_FAILURE with code "-1", so callers check flag rather than null. The overloads keep
 * no fields of their own.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    public class BZZXWebClient : BaseWebClient<BZZXWebClient>
    {
        /// <summary>
        /// 补正作业-任务列表
        /// </summary>
        public BZZXGetNotPurBillIdListResponse Execute(BZZXGetNotPurBillIdListRequest request)
        {
            // Every branch below assigns either a new object or a parsed one, so no path that
            // reaches the return gives back null.
            BZZXGetNotPurBillIdListResponse response = null;
            // The enum value tells WebClientPost which call to make. Only request.InnerBody is
            // sent, unchanged; the typed properties are not read here.
            var result = WebClientPost(BZZXMethodEnum.GetNotPurBillIdList, request.InnerBody);
            // On this branch flag, code and message come from the server JSON as sent, so a
            // refused operation still arrives here and is passed through.
            if (result.IsSuccess)
            {
                try
                {
                    // By default Json.NET binds keys to these lowercase properties without regard
                    // to case and skips keys it does not know. A Content of the literal null
                    // yields null.
                    response = JsonConvert.DeserializeObject<BZZXGetNotPurBillIdListResponse>(result.Content);
                    // Keeps the raw reply next to the parsed fields. If the line above returned
                    // null, this assignment throws, and the catch turns that into a failure
                    // response.
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    // Reached on malformed JSON or on the null case above, and a fresh object is
                    // built.
                    response = new BZZXGetNotPurBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    // Both failure branches use "-1", so only the message tells a parse failure
                    // from a failed post.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new BZZXGetNotPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The Content of the failed post is appended, so a Content of "timeout" yields the
                // message 远程请求错误。timeout.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content;
            }
            return response;
        }

        /// <summary>
        /// 补正作业-选择任务
        /// </summary>
        public BZZXDoSelectBillIdResponse Execute(BZZXDoSelectBillIdRequest request)
        {
            BZZXDoSelectBillIdResponse response = null;
            var result = WebClientPost(BZZXMethodEnum.DoSelectBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Nothing in this class keeps the returned stockbillid, so any later request
                    // that needs it must be given it by the caller.
                    response = JsonConvert.DeserializeObject<BZZXDoSelectBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new BZZXDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new BZZXDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content;
            }
            return response;
        }
        /// <summary>
        /// 补正作业-创建一张新的上架单
        /// </summary>
        public BZZXDoCreateNewStockBillIdResponse Execute(BZZXDoCreateNewStockBillIdRequest request)
        {
            BZZXDoCreateNewStockBillIdResponse response = null;
            // Creates a new stock bill on the server under DoCreateNewStockBillId. In the fallback
            // response stockbillid stays null.
            var result = WebClientPost(BZZXMethodEnum.DoCreateNewStockBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BZZXDoCreateNewStockBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new BZZXDoCreateNewStockBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content ;
                }
            }
            else
            {
                response = new BZZXDoCreateNewStockBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            return response;
        }
        /// <summary>
        /// 补正作业-扫描SKU箱
        /// </summary>
        public BZZXDoScanBySkuBoxResponse Execute(BZZXDoScanBySkuBoxRequest request)
        {
            BZZXDoScanBySkuBoxResponse response = null;
            // Each scan is a separate post and no running totals are kept here, so qtyintotal and
            // the other figures are only what the latest reply reports.
            var result = WebClientPost(BZZXMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply without isfullbox parses as false, which cannot be told apart from
                    // an explicit false.
                    response = JsonConvert.DeserializeObject<BZZXDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new BZZXDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new BZZXDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content;
            }
            return response;
        }

        /// <summary>
        /// 补正作业-完成单据
        /// </summary>
        public BZZXFinishBillIdResponse Execute(BZZXFinishBillIdRequest request)
        {
            BZZXFinishBillIdResponse response = null;
            // The finish reply type has no fields of its own, so success is read from flag alone.
            var result = WebClientPost(BZZXMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply of {} still parses to a non-null object holding only defaults, and
                    // it goes back through the success branch.
                    response = JsonConvert.DeserializeObject<BZZXFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new BZZXFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new BZZXFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content ;
            }
            return response;
        }


        /// <summary>
        /// 补正作业-差异表接口
        /// </summary>
        public BZZXShowDiffListResponse Execute(BZZXShowDiffListRequest request)
        {
            BZZXShowDiffListResponse response = null;
            // A parsed reply may still have a null difflist, and a fallback response always does.
            var result = WebClientPost(BZZXMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BZZXShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;//把内容设置到response.InnerBody中
                }
                catch (Exception ex)
                {
                    response = new BZZXShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody =  result.Content;
                }
            }
            else
            {
                response = new BZZXShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody =  result.Content;
            }
            // Every overload ends with a non-null response whose InnerBody holds result.Content.
            return response;
        }
    }
}
