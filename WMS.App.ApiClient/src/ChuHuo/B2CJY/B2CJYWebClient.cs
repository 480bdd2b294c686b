/*
 * Wraps the B2CJY outbound endpoints. Each public method posts the request's InnerBody to one
 * B2CJYMethodEnum endpoint through the inherited WebClientPost and turns the reply into a typed
 * response. Every method takes one of three paths: on transport success with parseable JSON it
 * returns the server's own response; on transport success with unparseable JSON it builds a
 * failure locally; on transport failure it builds a failure that carries the raw content. The
 * class declares no fields, so the calls share no state here, and any order between them is left
 * to the caller and the server. Seven methods return the shared B2CJYDataResponse, while
 * DoNextCKKW and DoCheckPickCarNO return types that add no members to BaseResponse.
 */
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuHuo.B2CJY
{
    /// <summary>
    /// Both failure paths hand back a response object rather than throwing, so callers must test
    /// flag. Code is "-1" on both client-side failures, and only the message tells them apart.
    /// </summary>
    public class B2CJYWebClient : BaseWebClient<B2CJYWebClient>
    {
        /// <summary>
        /// B2C集运出库 获取出库揽货任务列表 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse GetBillWavPickList(B2CJYDataRequest request)
        {
            // This is assigned on every branch below, including when parsing yields null, so the
            // method never returns null.
            B2CJYDataResponse response = null;
            // Only request.InnerBody is sent, and the typed properties are not read here. A null
            // request throws NullReferenceException before any post, and nothing in this method
            // catches exceptions from WebClientPost.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.GetBillWavPickList, request.InnerBody);
            // IsSuccess reflects the transport result only. A reply whose JSON reports a
            // server-side failure still takes this branch and is returned as deserialized.
            if (result.IsSuccess)
            {
                try
                {
                    // The wavpickdata, suginfodata and pickdiffdata arrays fill the three lists
                    // through their JsonProperty names. Members absent from the JSON keep their
                    // defaults: null lists and zero counts.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    // If the content is the JSON literal null, deserialization yields null and
                    // this assignment throws, and the catch below turns that into the failure
                    // response.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Any exception from parsing or from the assignment above ends here. The
                    // partly built response is discarded and replaced by a failure with code "-1"
                    // and a fixed parse-failure message, while InnerBody still holds the raw
                    // content.
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The transport content is appended to a fixed prefix, so a content of "timeout"
                // gives 远程请求错误。timeout, and a null content adds nothing.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // The response is returned without checking flag; the caller decides how to handle a
            // failure.
            return response;
        }

        /// <summary>
        /// 出库揽货 开始揽货 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse DoSelectWavPickBillId(B2CJYDataRequest request)
        {
            B2CJYDataResponse response = null;
            // Uses the same request and response types as GetBillWavPickList and only names a
            // different endpoint, so the server decides which response members are filled.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.DoSelectWavPickBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 出库揽货 扫描SKU拣货 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse DoScanSku(B2CJYDataRequest request)
        {
            B2CJYDataResponse response = null;
            // Calls WebClientPost once, and neither failure path retries the scan.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.DoScanSku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// B2C集运出库 商品信息挂起 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse SuspendOrderId(B2CJYDataRequest request)
        {
            B2CJYDataResponse response = null;
            // No request field is checked on the client before posting; whatever InnerBody holds
            // is sent.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.SuspendOrderId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// B2C集运出库 获取待捡货位最匹配的商品列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse FetchTop2SugInfo(B2CJYDataRequest request)
        {
            B2CJYDataResponse response = null;
            // Suggestions come from the suginfodata array into top2suginfolist. If the array is
            // absent, the list stays null rather than empty, so callers must check for null before
            // iterating.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.FetchTop2SugInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 出库揽货 完成揽货 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse CompleteWavPickBill(B2CJYDataRequest request)
        {
            B2CJYDataResponse response = null;
            // Completion follows the same pipeline. A transport failure here gives a local failure
            // response and does not show whether the server recorded the completion.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.CompleteWavPickBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// B2C集运出库 获取拣货进度信息 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDataResponse FetchWavPickQtyInfo(B2CJYDataRequest request)
        {
            B2CJYDataResponse response = null;
            // The progress counts (qtyplan, qtyloc, qtysuspend and the per-SKU counts) are ints. A
            // count missing from the JSON stays 0, which cannot be told apart from a real zero.
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.FetchWavPickQtyInfo, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// B2C集运出库 点击下一个库位 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYDoNextCKKWResponse DoNextCKKW(B2CJYDoNextCKKWRequest request)
        {
            B2CJYDoNextCKKWResponse response = null;
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.DoNextCKKW, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // B2CJYDoNextCKKWResponse declares no members beyond BaseResponse, so any
                    // other data in the reply can be reached only through InnerBody.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYDoNextCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYDoNextCKKWResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYDoNextCKKWResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// B2C集运出库 校验拣货框号 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CJYCheckPickCarNOResponse DoCheckPickCarNO(B2CJYCheckPickCarNORequest request)
        {
            B2CJYCheckPickCarNOResponse response = null;
            HttpOperateResult result = WebClientPost(B2CJYMethodEnum.DoCheckPickCarNO, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // The result of the crate-number check is carried only by the BaseResponse
                    // fields; any other data in the reply can be reached only through InnerBody.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<B2CJYCheckPickCarNOResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CJYCheckPickCarNOResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new B2CJYCheckPickCarNOResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }

}
