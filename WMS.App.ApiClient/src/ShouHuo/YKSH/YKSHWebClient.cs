/*
 * Sends each request object to the remote service through the inherited WebClientPost and returns
 * the reply as a typed response object. Execute is overloaded once per request type, so the static
 * type of the argument picks both the YKSHMethodEnum member that is posted and the response class
 * the JSON reply is parsed into. Every overload follows the same path: post request.InnerBody,
 * parse the Content of a successful result with Newtonsoft, then keep the raw text in InnerBody. A
 * failed post or an unparsable reply yields a new response carrying RESPONSE_FLAG_FAILURE, code -1
 * and a message, so failures come back as data, except for exceptions thrown by the post itself.
 * The class keeps no fields of its own, and no overload depends on another having run first.
 */
using System;
using WMS.APP.Core;
using Velderex.ComService.YKServics;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    /// <summary>
    /// describe：收货系列接口
    /// </summary>
    public class YKSHWebClient : BaseWebClient<YKSHWebClient>
    {
        #region 商品档案接口

        /// <summary>
        /// 获取批次单列表接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKSHNoteBillListResponse Execute(YKSHNoteBillListRequest request)
        {
            // Null only until one of the three branches below assigns it; every path sets it, so
            // this method never returns null.
            YKSHNoteBillListResponse response = null;

            // The (Enum) cast hands the YKSHMethodEnum member to WebClientPost as a plain Enum,
            // which lets one shared post routine serve every operation key. The post sits outside
            // the try, so an exception it throws reaches the caller without being turned into a
            // failure response; a null request also throws here, when InnerBody is read.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.GetNoteBillIdList, request.InnerBody);

            // IsSuccess gates parsing: the Content of an unsuccessful result is never read as
            // JSON, only echoed into the error message.
            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsing creates the response object, which is why InnerBody can only be set
                    // on the next line. A reply that is the JSON literal null parses to null, the
                    // next line then throws, and the catch turns that into a failure response as
                    // well.
                    response = JsonConvert.DeserializeObject<YKSHNoteBillListResponse>(operateResult.Content);
                    // The untouched reply text is kept beside the parsed fields, so values the
                    // response class does not declare are still reachable from the returned
                    // object.
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    // Any exception from the two lines above ends here; the exception itself is
                    // discarded, so the fixed message and the raw Content in InnerBody are all
                    // that describe the failure.
                    response = new YKSHNoteBillListResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    // Both failure branches use code -1, so only the message text tells a parse
                    // failure apart from a failed request.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new YKSHNoteBillListResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The fixed prefix is followed by the result's Content, e.g. a Content of
                // "timeout" gives the prefix then "timeout"; a null Content concatenates as an
                // empty string, leaving just the prefix.
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            // Failures come back through flag, code and message rather than as exceptions, so a
            // caller has to inspect them before trusting the other fields.
            return response;
        }

        /// <summary>
        /// 选择post单接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKSHDoSelectBillIdResponse Execute(YKSHDoSelectBillIdRequest request)
        {
            // Same three outcomes as the bill-list overload: parsed reply, parse failure or
            // request failure, each assigned to this variable.
            YKSHDoSelectBillIdResponse response = null;

            // Keyed on DoSelectBillId; the compile-time type of the request alone chooses this
            // overload, so a request declared as another type sends a different key.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.DoSelectBillId, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // A reply that parses without error is returned as it is, even when its own
                    // flag reports a failure from the service; this method never reads the parsed
                    // flag.
                    response = JsonConvert.DeserializeObject<YKSHDoSelectBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    // Built from scratch because response is always null at this point: either
                    // parsing threw before assigning it, or parsing returned null and the
                    // InnerBody assignment threw.
                    response = new YKSHDoSelectBillIdResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new YKSHDoSelectBillIdResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 创建post单接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKSHDoCreateNewBillIdResponse Execute(YKSHDoCreateNewBillIdRequest request)
        {
            YKSHDoCreateNewBillIdResponse response = null;

            // Posts with DoCreateNewBillId. No retry is made here, so one failed post produces
            // exactly one failure response.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.DoCreateNewBillId, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<YKSHDoCreateNewBillIdResponse>(operateResult.Content);
                    // Set only after parsing returns, so a parsed response always carries the
                    // exact text it was built from.
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKSHDoCreateNewBillIdResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Request-failure branch: flag and code match the parse-failure branch, and the
                // post's Content goes both into the message and into InnerBody.
                response = new YKSHDoCreateNewBillIdResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 扫sku/箱码接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKSHDoScanBySkuBoxResponse Execute(YKSHDoScanBySkuBoxRequest request)
        {
            YKSHDoScanBySkuBoxResponse response = null;

            // Keyed on DoScanBySkuBox. The call is synchronous, so this overload blocks until
            // WebClientPost hands back its result.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.DoScanBySkuBox, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Deserialized with no JsonSerializerSettings argument, so property matching
                    // follows whatever JsonConvert uses by default.
                    response = JsonConvert.DeserializeObject<YKSHDoScanBySkuBoxResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    // A scan reply that fails to parse still returns a response object, so a
                    // caller reading scan fields must check flag first; those fields stay at their
                    // type defaults here.
                    response = new YKSHDoScanBySkuBoxResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new YKSHDoScanBySkuBoxResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Content is appended after the prefix without any separator beyond the prefix's
                // own trailing punctuation.
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 完成post单接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKSHFinishBillIdResponse Execute(YKSHFinishBillIdRequest request)
        {
            YKSHFinishBillIdResponse response = null;

            // Posts with FinishBillId. A true IsSuccess only sends the reply on to parsing; the
            // parsed flag is passed back unchecked for the caller to read.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FinishBillId, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKSHFinishBillIdResponse; the type argument has to stay in step
                    // with this overload's return type, or the assignment will not compile.
                    response = JsonConvert.DeserializeObject<YKSHFinishBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    // Deserialization failure on a finish call: the returned object signals
                    // failure even though the post itself reported success, so InnerBody holds the
                    // reply the service did send.
                    response = new YKSHFinishBillIdResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new YKSHFinishBillIdResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 展示差异列表接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKSHShowDiffListResponse Execute(YKSHShowDiffListRequest request)
        {
            YKSHShowDiffListResponse response = null;

            // Keyed on ShowDiffList; the request's InnerBody is sent as it stands, with nothing
            // added or checked in this method.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.ShowDiffList, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // A list reply parses into the response's collection properties; an empty JSON
                    // array gives an empty list, while a missing property leaves it at its
                    // default.
                    response = JsonConvert.DeserializeObject<YKSHShowDiffListResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKSHShowDiffListResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // A failed list request returns a response whose list properties were never
                // populated, so callers iterating them must check the flag first.
                response = new YKSHShowDiffListResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 扫描post单接口 - 防伪专项
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKFJZXDoScanBillIdResponse Execute(YKFJZXDoScanBillIdRequest request)
        {
            YKFJZXDoScanBillIdResponse response = null;

            // Keyed on FJZXDoScanBillId, one of the FJZX members; these overloads share the
            // YKSHMethodEnum and this class with the plain receiving calls above.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FJZXDoScanBillId, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKFJZXDoScanBillIdResponse, whose class name carries the YKFJZX
                    // prefix while the operation key comes from YKSHMethodEnum.
                    response = JsonConvert.DeserializeObject<YKFJZXDoScanBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKFJZXDoScanBillIdResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Request failure for the bill-scan call: the message begins with the fixed prefix
                // and ends with whatever Content the post returned.
                response = new YKFJZXDoScanBillIdResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 扫描sku/箱码接口 - 防伪专项
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKFJZXDoScanBySkuBoxResponse Execute(YKFJZXDoScanBySkuBoxRequest request)
        {
            YKFJZXDoScanBySkuBoxResponse response = null;

            // Keyed on FJZXDoScanBySkuBox, a different member from DoScanBySkuBox above, so the
            // two scan overloads reach different operations even with similar request shapes.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FJZXDoScanBySkuBox, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Newtonsoft throws on malformed JSON, such as a truncated body, and that
                    // exception is absorbed by the catch below.
                    response = JsonConvert.DeserializeObject<YKFJZXDoScanBySkuBoxResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKFJZXDoScanBySkuBoxResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Built without reading any field of the request, so a failure response carries
                // nothing that identifies which scan was sent.
                response = new YKFJZXDoScanBySkuBoxResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 箱码打印完成返回下一个箱码接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKFJZXDoneNextBoxResponse Execute(YKFJZXDoneNextBoxRequest request)
        {
            YKFJZXDoneNextBoxResponse response = null;

            // Keyed on FJZXDoneNextBox; its reply is parsed into YKFJZXDoneNextBoxResponse on
            // success.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FJZXDoneNextBox, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<YKFJZXDoneNextBoxResponse>(operateResult.Content);
                    // Kept so that the raw reply of this call stays available even when some of
                    // its fields have no matching property in the response class.
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKFJZXDoneNextBoxResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // On a failed post no reply fields are filled in; only flag, code, message and
                // InnerBody are set.
                response = new YKFJZXDoneNextBoxResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 箱码补打接口
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKFJZXPrintCaseCodeResponse Execute(YKFJZXPrintCaseCodeRequest request)
        {
            YKFJZXPrintCaseCodeResponse response = null;

            // Keyed on FJZXPrintCaseCode; nothing here prints, this overload only posts the
            // request and parses the reply.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FJZXPrintCaseCode, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKFJZXPrintCaseCodeResponse; a successful parse with a
                    // service-side failure flag is still returned unchanged.
                    response = JsonConvert.DeserializeObject<YKFJZXPrintCaseCodeResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    // Parse failure yields the same fixed message as every other overload, so the
                    // text alone does not name which operation failed.
                    response = new YKFJZXPrintCaseCodeResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new YKFJZXPrintCaseCodeResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 结束post单接口 - 防伪专项
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKFJZXFinishBillIdResponse Execute(YKFJZXFinishBillIdRequest request)
        {
            YKFJZXFinishBillIdResponse response = null;

            // Keyed on FJZXFinishBillId, distinct from FinishBillId above, so finishing a bill
            // goes through whichever overload matches the request type passed in.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FJZXFinishBillId, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed only when IsSuccess is true; the reply's own status fields are left
                    // for the caller.
                    response = JsonConvert.DeserializeObject<YKFJZXFinishBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKFJZXFinishBillIdResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Failed post: the response is new, so no field from the request is echoed back.
                response = new YKFJZXFinishBillIdResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 展示差异列表接口 - 防伪专项
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKFJZXShowDiffListResponse Execute(YKFJZXShowDiffListRequest request)
        {
            YKFJZXShowDiffListResponse response = null;

            // Keyed on FJZXShowDiffList; the reply parses into YKFJZXShowDiffListResponse.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.FJZXShowDiffList, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // A JSON literal null here gives a null result, and the InnerBody line then
                    // throws into the catch like any other parse failure.
                    response = JsonConvert.DeserializeObject<YKFJZXShowDiffListResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKFJZXShowDiffListResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Failure response for the list call; its list properties hold their defaults, not
                // an empty list created here.
                response = new YKFJZXShowDiffListResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 获取单据列表接口 - 出库复核
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKCKFHGetBillListResponse Execute(YKCKFHGetBillListRequest request)
        {
            YKCKFHGetBillListResponse response = null;

            // Keyed on CKFHGetBillList, the first of the CKFH members, all of which share this
            // class's post-and-parse path.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.CKFHGetBillList, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKCKFHGetBillListResponse on a successful post only.
                    response = JsonConvert.DeserializeObject<YKCKFHGetBillListResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKCKFHGetBillListResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // The post's Content is kept raw in InnerBody, so the service's own error text is
                // available even when it is not JSON.
                response = new YKCKFHGetBillListResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 接单接口 - 出库复核
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKCKFHAddBillResponse Execute(YKCKFHAddBillRequest request)
        {
            YKCKFHAddBillResponse response = null;

            // Keyed on CKFHAddBill; each call posts once, so calling it twice with the same
            // request posts twice.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.CKFHAddBill, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKCKFHAddBillResponse; the parsed flag is not inspected here.
                    response = JsonConvert.DeserializeObject<YKCKFHAddBillResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKCKFHAddBillResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // A failed post returns RESPONSE_FLAG_FAILURE with code -1 and the prefixed
                // message.
                response = new YKCKFHAddBillResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 扫sku/箱码接口 - 出库复核
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKCKFHDoScanSkuOrBoxResponse Execute(YKCKFHDoScanSkuOrBoxRequest request)
        {
            YKCKFHDoScanSkuOrBoxResponse response = null;

            // Keyed on CKFHDoScanSkuOrBox, a different member from both scan keys above.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.CKFHDoScanSkuOrBox, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKCKFHDoScanSkuOrBoxResponse; InnerBody is set right after, once
                    // the object exists.
                    response = JsonConvert.DeserializeObject<YKCKFHDoScanSkuOrBoxResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKCKFHDoScanSkuOrBoxResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Request failure for the outbound scan: no scan fields are set, so a caller must
                // read flag before them.
                response = new YKCKFHDoScanSkuOrBoxResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 完成单据接口 - 出库复核
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKCKFHFinishBillIdResponse Execute(YKCKFHFinishBillIdRequest request)
        {
            YKCKFHFinishBillIdResponse response = null;

            // Keyed on CKFHFinishBillId, the third finish key in this class, each tied to its own
            // request type.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.CKFHFinishBillId, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKCKFHFinishBillIdResponse only when the post succeeded.
                    response = JsonConvert.DeserializeObject<YKCKFHFinishBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKCKFHFinishBillIdResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Same failure shape as every overload: failure flag, code -1, prefixed message,
                // raw Content.
                response = new YKCKFHFinishBillIdResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 匹配副箱码接口 - 出库复核
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKCKFHMatchFJBoxResponse Execute(YKCKFHMatchFJBoxRequest request)
        {
            YKCKFHMatchFJBoxResponse response = null;

            // Keyed on CKFHMatchFJBox; the request body is sent unchanged.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.CKFHMatchFJBox, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKCKFHMatchFJBoxResponse; a null parse result is handled by the
                    // catch through the exception on the next line.
                    response = JsonConvert.DeserializeObject<YKCKFHMatchFJBoxResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKCKFHMatchFJBoxResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // A failed match request returns only the failure fields and the raw Content.
                response = new YKCKFHMatchFJBoxResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 展示差异接口 - 出库复核
        /// </summary>
        /// <param name="request">请求对象</param>
        /// <returns>响应对象</returns>
        public YKCKFHShowDiffOrDetailListResponse Execute(YKCKFHShowDiffOrDetailListRequest request)
        {
            YKCKFHShowDiffOrDetailListResponse response = null;

            // Keyed on CKFHShowDiffOrDetailList; one key serves whatever the request's body asks
            // for.
            HttpOperateResult operateResult = this.WebClientPost((Enum)YKSHMethodEnum.CKFHShowDiffOrDetailList, request.InnerBody);

            if (operateResult.IsSuccess)
            {
                try
                {
                    // Parsed into YKCKFHShowDiffOrDetailListResponse; list properties absent from
                    // the reply stay at their defaults.
                    response = JsonConvert.DeserializeObject<YKCKFHShowDiffOrDetailListResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new YKCKFHShowDiffOrDetailListResponse();
                    response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Failure response for this list call carries no list data.
                response = new YKCKFHShowDiffOrDetailListResponse();
                response.flag = BaseWebClient<YKSHWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }

            return response;
        }

        #endregion

        #region 收货质检终端

        /// <summary>
        /// 拉去单据列表
        /// </summary>
        public YKSHZXGetBillListResponse Execute(YKSHZXGetBillListRequest request)
        {
            YKSHZXGetBillListResponse response = null;

            // data holds the same HttpOperateResult as operateResult in the overloads above; the
            // call omits this. but resolves to the same inherited WebClientPost, keyed on
            // SHZXGetBillList.
            var data = WebClientPost((Enum)YKSHMethodEnum.SHZXGetBillList, request.InnerBody);

            if (data.IsSuccess)
            {
                try
                {
                    // Parsed into YKSHZXGetBillListResponse; the success path matches the earlier
                    // overloads line for line.
                    response = JsonConvert.DeserializeObject<YKSHZXGetBillListResponse>(data.Content);
                    response.InnerBody = data.Content;
                }
                catch (Exception)
                {
                    // The object initializer sets all four fields before the object is assigned,
                    // and the unqualified RESPONSE_FLAG_FAILURE is the same inherited constant the
                    // earlier overloads qualify with BaseWebClient<YKSHWebClient>.
                    response = new YKSHZXGetBillListResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = data.Content
                    };
                }
            }
            else
            {
                // Same four fields as the parse-failure initializer, with the post's Content
                // appended to the fixed prefix.
                response = new YKSHZXGetBillListResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + data.Content,
                    InnerBody = data.Content
                };
            }

            return response;

        }

        /// <summary>
        /// 获取并创建单据
        /// </summary>
        public YKGetOrCreateSHZXBillResponse Execute(YKGetOrCreateSHZXBillRequest request)
        {
            YKGetOrCreateSHZXBillResponse response = null;

            // Keyed on GetOrCreateSHZXBill; this method does not decide between getting and
            // creating, it only posts and parses.
            var data = WebClientPost((Enum)YKSHMethodEnum.GetOrCreateSHZXBill, request.InnerBody);

            if (data.IsSuccess)
            {
                try
                {
                    // Parsed into YKGetOrCreateSHZXBillResponse on a successful post.
                    response = JsonConvert.DeserializeObject<YKGetOrCreateSHZXBillResponse>(data.Content);
                    response.InnerBody = data.Content;
                }
                catch (Exception)
                {
                    response = new YKGetOrCreateSHZXBillResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = data.Content
                    };
                }
            }
            else
            {
                // Failed post: the initializer leaves every other field at its default.
                response = new YKGetOrCreateSHZXBillResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + data.Content,
                    InnerBody = data.Content
                };
            }

            return response;

        }

        /// <summary>
        /// 扫描SKU
        /// </summary>
        public YKSHZXDoScanSkuResponse Execute(YKSHZXDoScanSkuRequest request)
        {
            YKSHZXDoScanSkuResponse response = null;

            // Keyed on SHZXDoScanSku, the scan key for this group.
            var data = WebClientPost((Enum)YKSHMethodEnum.SHZXDoScanSku, request.InnerBody);

            if (data.IsSuccess)
            {
                try
                {
                    // Parsed into YKSHZXDoScanSkuResponse; InnerBody follows once the object
                    // exists.
                    response = JsonConvert.DeserializeObject<YKSHZXDoScanSkuResponse>(data.Content);
                    response.InnerBody = data.Content;
                }
                catch (Exception)
                {
                    response = new YKSHZXDoScanSkuResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = data.Content
                    };
                }
            }
            else
            {
                // Request failure for the SKU scan, with the post's Content both in the message
                // and in InnerBody.
                response = new YKSHZXDoScanSkuResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + data.Content,
                    InnerBody = data.Content
                };
            }

            return response;

        }

        /// <summary>
        /// 质检单据（结单）
        /// </summary>
        public YKSHZXFinishBillIdResponse Execute(YKSHZXFinishBillIdRequest request)
        {
            YKSHZXFinishBillIdResponse response = null;

            // Keyed on SHZXFinishBillId, separate from the other three finish keys.
            var data = WebClientPost((Enum)YKSHMethodEnum.SHZXFinishBillId, request.InnerBody);

            if (data.IsSuccess)
            {
                try
                {
                    // Parsed into YKSHZXFinishBillIdResponse; its own flag is left for the caller
                    // to check.
                    response = JsonConvert.DeserializeObject<YKSHZXFinishBillIdResponse>(data.Content);
                    response.InnerBody = data.Content;
                }
                catch (Exception)
                {
                    response = new YKSHZXFinishBillIdResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = data.Content
                    };
                }
            }
            else
            {
                // Failure response for closing the bill, built the same way as in the other
                // overloads of this group.
                response = new YKSHZXFinishBillIdResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + data.Content,
                    InnerBody = data.Content
                };
            }

            return response;

        }

        /// <summary>
        /// 展示差异（明细）列表
        /// </summary>
        public YKSHZXShowDetailListResponse Execute(YKSHZXShowDetailListRequest request)
        {
            YKSHZXShowDetailListResponse response = null;

            // Keyed on SHZXShowDetail while the reply is parsed into YKSHZXShowDetailListResponse;
            // key and type are paired only here.
            var data = WebClientPost((Enum)YKSHMethodEnum.SHZXShowDetail, request.InnerBody);

            if (data.IsSuccess)
            {
                try
                {
                    // A parsed detail reply is returned as-is, lists included, with InnerBody
                    // added next.
                    response = JsonConvert.DeserializeObject<YKSHZXShowDetailListResponse>(data.Content);
                    response.InnerBody = data.Content;
                }
                catch (Exception)
                {
                    response = new YKSHZXShowDetailListResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = data.Content
                    };
                }
            }
            else
            {
                // Failed post: no detail list is filled, only the failure fields and the raw
                // Content.
                response = new YKSHZXShowDetailListResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + data.Content,
                    InnerBody = data.Content
                };
            }

            // Like every overload, returns a non-null response unless WebClientPost or reading
            // request.InnerBody throws.
            return response;

        }
        #endregion
    }
}
