/*
 * Sends each SHSJ request to the remote service and turns the reply into the matching typed
 * response object. Every Execute overload takes the same path. It posts the request's InnerBody
 * under one SHSJMethodEnum member through the inherited WebClientPost, parses a successful reply's
 * Content as JSON into the response type, and copies the raw Content into InnerBody. A failed
 * post, or any exception during parsing, produces a new response with the failure flag and code
 * "-1" that still carries the raw Content. The class declares no fields and imposes no call order;
 * the compiler picks the overload from the request's type.
 */
using System;
using Newtonsoft.Json;
namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    public class SHSJWebClient : BaseWebClient<SHSJWebClient>
    {
        /// <summary>
        /// 获取集货待发货列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJGetNotPurBillIdListResponse Execute(SHSJGetNotPurBillIdListRequest request)
        {
            // This is null only until one of the three branches below assigns it, so a response
            // object is returned whenever WebClientPost returns a result.
            SHSJGetNotPurBillIdListResponse response = null;
            // Only request.InnerBody is passed on, so the typed request properties reach the
            // server only through it; the enum member selects the remote operation.
            var result = this.WebClientPost(SHSJMethodEnum.GetNotPurBillIdList, request.InnerBody);
            // IsSuccess reflects only the transport result; a successful post can still carry a
            // body that fails to parse or a parsed flag that reports failure.
            if (result.IsSuccess)
            {
                try
                {
                    // Newtonsoft matches JSON properties to the response's properties by name,
                    // ignoring case; any property missing from the JSON keeps its default value.
                    response = JsonConvert.DeserializeObject<SHSJGetNotPurBillIdListResponse>(result.Content);
                    // If Content is empty or the literal null, DeserializeObject returns null and
                    // this assignment throws NullReferenceException. The catch below handles it,
                    // so such a reply still becomes a failure response.
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    // A new object is built here rather than reusing a partly parsed one. The
                    // deserialization-failure message tells this case apart from the transport
                    // failure below, and InnerBody keeps the raw text for diagnosis.
                    response = new SHSJGetNotPurBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // This branch runs when WebClientPost reports failure; Content is used only as
                // message text here and is never parsed.
                response = new SHSJGetNotPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The raw Content is appended to the remote-request-error prefix, so Content
                // "timeout" gives the message 远程请求错误。timeout.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 选择待发货列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJDoSelectBillIdResponse Execute(SHSJDoSelectBillIdRequest request)
        {
            SHSJDoSelectBillIdResponse response = null;
            // Same post, parse and fallback sequence as the list call, sent under DoSelectBillId.
            var result = this.WebClientPost(SHSJMethodEnum.DoSelectBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJDoSelectBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    response = new SHSJDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SHSJDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 生成新的板ID
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJDoCreateNewStockBillIdResponse Execute(SHSJDoCreateNewStockBillIdRequest request)
        {
            SHSJDoCreateNewStockBillIdResponse response = null;
            // Sent under DoCreateNewStockBillId. On success, stockbillid and receiveCkkw come from
            // the JSON; on either failure path, both stay null.
            var result = this.WebClientPost(SHSJMethodEnum.DoCreateNewStockBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJDoCreateNewStockBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    response = new SHSJDoCreateNewStockBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SHSJDoCreateNewStockBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 扫描获取SKU信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJScanSkuForSearchResponse Execute(SHSJScanSkuForSearchRequest request)
        {
            SHSJScanSkuForSearchResponse response = null;
            // Sent under ScanSkuForSearchInfo. qtyPlan is an int, so a JSON value such as "12"
            // converts, but "n/a" throws inside the try and yields the deserialization-failure
            // response.
            var result = this.WebClientPost(SHSJMethodEnum.ScanSkuForSearchInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJScanSkuForSearchResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    response = new SHSJScanSkuForSearchResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SHSJScanSkuForSearchResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 扫描SKU并做处理
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJDoScanBySkuBoxResponse Execute(SHSJDoScanBySkuBoxRequest request)
        {
            SHSJDoScanBySkuBoxResponse response = null;
            // Sent under DoScanBySkuBox. qtyscantotal is the only int the reply class declares, so
            // a malformed count there fails the whole parse; the string quantities pass through as
            // sent.
            var result = this.WebClientPost(SHSJMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJDoScanBySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    response = new SHSJDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SHSJDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 确认完成-生成差异报告以及生成波次单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJFinishBillIdResponse Execute(SHSJFinishBillIdRequest request)
        {
            SHSJFinishBillIdResponse response = null;
            // Sent under FinishBillId. The reply type adds no fields, so callers read only the
            // base flag, code and message.
            var result = this.WebClientPost(SHSJMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    response = new SHSJFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SHSJFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 查看履约差异报告
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJShowDiffListResponse Execute(SHSJShowDiffListRequest request)
        {
            SHSJShowDiffListResponse response = null;
            // Sent under ShowDiffList. difflist stays null when the JSON lacks it and on both
            // failure paths, so callers must check it before iterating.
            var result = this.WebClientPost(SHSJMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {

                    response = new SHSJShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // Same transport-failure shape; the total-count strings and difflist are left
                // null.
                response = new SHSJShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

        /// <summary>
        /// 清除扫描信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SHSJDeleteAllScanDataResponse Execute(SHSJDeleteAllScanDataRequest request)
        {
            SHSJDeleteAllScanDataResponse response = null;
            // Sent under DeleteAllScanData. As with the other overloads, a non-failure return only
            // means the reply parsed, so callers still check flag.
            var result = this.WebClientPost(SHSJMethodEnum.DeleteAllScanData, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SHSJDeleteAllScanDataResponse>(result.Content);
                    response.InnerBody = result.Content;

                }
                catch (Exception ex)
                {
                    response = new SHSJDeleteAllScanDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SHSJDeleteAllScanDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;

        }

    }
}
