/*
 * Sends six kinds of bill operation to a remote service and turns each reply into a typed
 * response. Every Execute overload takes the same path. It posts request.InnerBody under one
 * B2BTHRKMethodEnum member through the inherited WebClientPost and checks IsSuccess. It then
 * deserializes Content as JSON with Newtonsoft and stores the raw Content in the response's
 * InnerBody. Failures in the reply are not thrown to the caller. They come back as a response with
 * flag RESPONSE_FLAG_FAILURE and code "-1", so callers read flag rather than catch. The class
 * declares no fields, so calls share no state of their own.
 */
using System;
using WMS.App.ApiClient.ShouHuo.B2BTHRK;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.B2BTHRK
{
    /// <summary>
    /// Passes itself as the type argument to BaseWebClient, from which WebClientPost,
    /// HttpOperateResult handling and RESPONSE_FLAG_FAILURE come.
    /// </summary>
    public class B2BTHRKWebClient : BaseWebClient<B2BTHRKWebClient>
    {
        /// <summary>
        /// C# picks the overload by the static type of the request, so passing a GetBillIdList
        /// request always posts under B2BTHRKMethodEnum.GetBillIdList.
        /// </summary>
        public B2BTHRKDataEntity.B2BTHRKGetBillIdListResponse Execute(B2BTHRKDataEntity.B2BTHRKGetBillIdListRequest request)
        {
            B2BTHRKDataEntity.B2BTHRKGetBillIdListResponse response = null;

            // Only request.InnerBody is posted; none of the request's typed properties are read
            // here, so InnerBody must already hold the payload when Execute is called.
            HttpOperateResult result = base.WebClientPost(B2BTHRKMethodEnum.GetBillIdList,request.InnerBody);
            // When IsSuccess is false, Content is not parsed at all and goes straight into the
            // error message in the else branch.
            if (result.IsSuccess)
            {
                try
                {

                    // If Content is the JSON literal null, DeserializeObject returns null and the
                    // next line throws NullReferenceException, which the catch below turns into
                    // the same failure response as malformed JSON.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2BTHRKDataEntity.B2BTHRKGetBillIdListResponse>(result.Content);

                    // The raw reply text is kept beside the parsed fields, so values the response
                    // type does not map are still reachable.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Covers both parse errors and the null case above; the fixed message means
                    // "deserialization of the returned result failed", and the raw Content is kept
                    // in InnerBody for inspection.
                    response = new B2BTHRKDataEntity.B2BTHRKGetBillIdListResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = result.Content
                    };
                }
            }
            else
            {
                // The message is the fixed prefix followed by Content, so a Content of "timeout"
                // yields "远程请求错误。timeout", and an empty Content leaves only the prefix.
                response = new B2BTHRKDataEntity.B2BTHRKGetBillIdListResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + result.Content,
                    InnerBody = result.Content
                };
            }

            // Every branch assigns response, so the method never returns null.
            return response;
        }

        /// <summary>
        /// Same flow as the list overload, keyed to B2BTHRKMethodEnum.AddBill.
        /// </summary>
        public B2BTHRKDataEntity.B2BTHRKAddBillResponse Execute(B2BTHRKDataEntity.B2BTHRKAddBillRequest request)
        {
            B2BTHRKDataEntity.B2BTHRKAddBillResponse response = null;

            // The enum member alone decides which remote operation runs; the request type plays no
            // part beyond choosing this overload.
            HttpOperateResult result = base.WebClientPost(B2BTHRKMethodEnum.AddBill,request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {

                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2BTHRKDataEntity.B2BTHRKAddBillResponse>(result.Content);

                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BTHRKDataEntity.B2BTHRKAddBillResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = result.Content
                    };
                }
            }
            else
            {
                response = new B2BTHRKDataEntity.B2BTHRKAddBillResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + result.Content,
                    InnerBody = result.Content
                };
            }

            return response;
        }

        /// <summary>
        /// Same flow, keyed to B2BTHRKMethodEnum.DoSelectBillId.
        /// </summary>
        public B2BTHRKDataEntity.B2BTHRKDoSelectBillIdResponse Execute(B2BTHRKDataEntity.B2BTHRKDoSelectBillIdRequest request)
        {
            B2BTHRKDataEntity.B2BTHRKDoSelectBillIdResponse response = null;

            HttpOperateResult result = base.WebClientPost(B2BTHRKMethodEnum.DoSelectBillId,request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {

                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2BTHRKDataEntity.B2BTHRKDoSelectBillIdResponse>(result.Content);

                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BTHRKDataEntity.B2BTHRKDoSelectBillIdResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = result.Content
                    };
                }
            }
            else
            {
                response = new B2BTHRKDataEntity.B2BTHRKDoSelectBillIdResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + result.Content,
                    InnerBody = result.Content
                };
            }

            return response;
        }

        /// <summary>
        /// Same flow, keyed to B2BTHRKMethodEnum.DoScanBySkuBox; each scan is one separate post.
        /// </summary>
        public B2BTHRKDataEntity.B2BTHRKDoScanBySkuBoxResponse Execute(B2BTHRKDataEntity.B2BTHRKDoScanBySkuBoxRequest request)
        {
            B2BTHRKDataEntity.B2BTHRKDoScanBySkuBoxResponse response = null;

            HttpOperateResult result = base.WebClientPost(B2BTHRKMethodEnum.DoScanBySkuBox,request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {

                    // Any field in the reply that cannot convert to its declared type makes this
                    // throw, so the caller gets the "-1" failure response, not a partial result.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2BTHRKDataEntity.B2BTHRKDoScanBySkuBoxResponse>(result.Content);

                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BTHRKDataEntity.B2BTHRKDoScanBySkuBoxResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = result.Content
                    };
                }
            }
            else
            {
                response = new B2BTHRKDataEntity.B2BTHRKDoScanBySkuBoxResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + result.Content,
                    InnerBody = result.Content
                };
            }

            return response;
        }

        /// <summary>
        /// Same flow, keyed to B2BTHRKMethodEnum.FinishBillId.
        /// </summary>
        public B2BTHRKDataEntity.B2BTHRKFinishBillIdResponse Execute(B2BTHRKDataEntity.B2BTHRKFinishBillIdRequest request)
        {
            B2BTHRKDataEntity.B2BTHRKFinishBillIdResponse response = null;

            HttpOperateResult result = base.WebClientPost(B2BTHRKMethodEnum.FinishBillId,request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {

                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2BTHRKDataEntity.B2BTHRKFinishBillIdResponse>(result.Content);

                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BTHRKDataEntity.B2BTHRKFinishBillIdResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = result.Content
                    };
                }
            }
            else
            {
                response = new B2BTHRKDataEntity.B2BTHRKFinishBillIdResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + result.Content,
                    InnerBody = result.Content
                };
            }

            return response;
        }

        /// <summary>
        /// Same flow, keyed to B2BTHRKMethodEnum.ShowDiffList.
        /// </summary>
        public B2BTHRKDataEntity.B2BTHRKShowDiffListResponse Execute(B2BTHRKDataEntity.B2BTHRKShowDiffListRequest request)
        {
            B2BTHRKDataEntity.B2BTHRKShowDiffListResponse response = null;

            HttpOperateResult result = base.WebClientPost(B2BTHRKMethodEnum.ShowDiffList,request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {

                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2BTHRKDataEntity.B2BTHRKShowDiffListResponse>(result.Content);

                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2BTHRKDataEntity.B2BTHRKShowDiffListResponse()
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = result.Content
                    };
                }
            }
            else
            {
                response = new B2BTHRKDataEntity.B2BTHRKShowDiffListResponse()
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + result.Content,
                    InnerBody = result.Content
                };
            }

            // As in the other overloads, one of the three branches always sets response before
            // this return.
            return response;
        }

    }
}
