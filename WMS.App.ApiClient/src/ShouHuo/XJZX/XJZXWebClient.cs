/*
 * Wraps seven XJZX server calls as Execute overloads keyed by request type. Each posts
 * request.InnerBody under one XJZXMethodEnum member through the inherited WebClientPost. A
 * successful HttpOperateResult is parsed with Json.NET into the typed response. A failed post, or
 * any exception while parsing or storing the body, yields a new response with the failure flag,
 * code "-1" and a fixed message. Each path stores the raw result.Content in InnerBody.
 */
using System;
using Velderex.ComService;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.ShouHuo.XJZX
{
    /// <summary>
    /// Follows the THSJ client step for step but uses XJZXMethodEnum members. Adding a call means
    /// adding another overload with its own request type, response type and enum member.
    /// </summary>
    public class XJZXWebClient : BaseWebClient<XJZXWebClient>
    {
        /// <summary>
        /// Gets the suggested bill list under GetSuggestBillIdList. A null request throws before
        /// the post, because InnerBody is read outside the try.
        /// </summary>
        public XJZXSuggestBillListResponse Execute(XJZXSuggestBillListRequest request)
        {
            XJZXSuggestBillListResponse response = null;
            // Exceptions thrown by WebClientPost are not caught here and reach the caller; only
            // the result it returns is handled.
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.GetSuggestBillIdList, request.InnerBody);
            // Unsuccessful results skip parsing entirely, so parse failures and transport failures
            // keep separate messages.
            if (result.IsSuccess)
            {
                try
                {
                    // A body that is JSON null, or empty, parses to null. The InnerBody line then
                    // throws inside the try, which sends that case to the catch as well.
                    response = JsonConvert.DeserializeObject<XJZXSuggestBillListResponse>(result.Content);
                    // The flag, code and message are kept as the JSON set them; nothing here
                    // checks flag, so callers must.
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any exception lands here, not only bad JSON. The exception itself is
                    // dropped, leaving message and InnerBody as the only record of the failure.
                    response = new XJZXSuggestBillListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    // This code is shared with the transport path, so only message separates the
                    // two kinds of failure.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXSuggestBillListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // A prefix plus result.Content, so the text of the failed result appears in both
                // message and InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // Never null on return; the only way out without a response is an exception from
            // WebClientPost.
            return response;
        }
        /// <summary>
        /// Posts PickBill, and handles the result exactly as the overload above does.
        /// </summary>
        public XJZXPickBillResponse Execute(XJZXPickBillRequest request)
        {
            XJZXPickBillResponse response = null;
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.PickBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXPickBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XJZXPickBillResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXPickBillResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Posts GetSugInfo, with the same fallback rules.
        /// </summary>
        public XJZXGetSugInfoResponse Execute(XJZXGetSugInfoRequest request)
        {
            XJZXGetSugInfoResponse response = null;
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.GetSugInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXGetSugInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XJZXGetSugInfoResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXGetSugInfoResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Posts under ScanKwbySkuBox; note that the enum member is named ScanKwbySkuBox, not after
        /// the request type.
        /// </summary>
        public XJZXDoScanbySkuBoxResponse Execute(XJZXDoScanbySkuBoxRequest request)
        {
            XJZXDoScanbySkuBoxResponse response = null;
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXDoScanbySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XJZXDoScanbySkuBoxResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXDoScanbySkuBoxResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Finishes a bill with FinishBillId. A parsed reply whose flag marks failure is returned
        /// unchanged, so callers must read that flag to learn whether the bill was finished.
        /// </summary>
        public XJZXFinishBillIdResponse Execute(XJZXFinishBillIdRequest request)
        {
            XJZXFinishBillIdResponse response = null;
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XJZXFinishBillIdResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXFinishBillIdResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Posts SugInfoGuaQi. guaQiTip is an int, so a JSON null there throws during parsing, and
        /// the call then returns the generic failure response even if the rest of the body was
        /// valid.
        /// </summary>
        public XJZXSugInfoGuaQiResponse Execute(XJZXSugInfoGuaQiRequest request)
        {
            XJZXSugInfoGuaQiResponse response = null;
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.SugInfoGuaQi, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Json.NET parses a numeric string into guaQiTip and true or false into
                    // isFinished. When absent, they stay at 0 and false.
                    response = JsonConvert.DeserializeObject<XJZXSugInfoGuaQiResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XJZXSugInfoGuaQiResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXSugInfoGuaQiResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// Fetches the XJZX difference list; difflist and zxlist stay null rather than empty when
        /// the body omits them.
        /// </summary>
        public XJZXShowDiffListResponse Execute(XJZXShowDiffListRequest request)
        {
            XJZXShowDiffListResponse response = null;
            HttpOperateResult result = WebClientPost(XJZXMethodEnum.ShowDiffList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Qtyloc binds through Json.NET's case-insensitive name fallback, so a qtyLoc
                    // key in the body still fills it.
                    response = JsonConvert.DeserializeObject<XJZXShowDiffListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XJZXShowDiffListResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XJZXShowDiffListResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
