/*
 * Posts the B2C second-review requests and turns each reply into its B2CECFJDataEntity response
 * type. The requests cover bill scan, PickCarNO scan, SKU scan, finishing a bill, the difference
 * list, two print triggers, and moving to the next PickCarNO. Every Execute overload is chosen by
 * its request type, posts the request's InnerBody under one B2CECFJMethodEnum value, and
 * deserializes the content with Json.NET when the post succeeds. A failed post, or content that
 * cannot be parsed, becomes a freshly built response with the failure flag, code -1 and a message,
 * and the raw content is copied into InnerBody in all three outcomes. The class keeps no fields,
 * so nothing here enforces an order between calls, such as scanning before finishing a bill.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2CECFJ
{
    /// <summary>
    /// B2C二次复核扫描客户端
    /// </summary>
    public class B2CECFJWebClient : BaseWebClient<B2CECFJWebClient>
    {     
        /// <summary>
        /// 执行单据扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.B2CECFJDoScanBillIdResponse Execute(B2CECFJDataEntity.B2CECFJDoScanBillIdRequest request)
        {
            // Every branch assigns ret, so the caller always receives a non-null response and must
            // read flag to tell success from failure.
            B2CECFJDataEntity.B2CECFJDoScanBillIdResponse ret = null;
            // An exception from WebClientPost is not caught here and reaches the caller unchanged.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoScanBillId, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJDoScanBillIdResponse>(resResult.Content);
                    // If the content is the JSON literal null, DeserializeObject returns null,
                    // this line throws, and the catch replaces ret with a failure response.
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    // Any exception from parsing ends up here, for example a string where an int
                    // is declared; the exception itself is discarded and only the raw content
                    // survives in InnerBody.
                    ret = new B2CECFJDataEntity.B2CECFJDoScanBillIdResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJDoScanBillIdResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                // This builds the same text as the other methods: the fixed prefix followed
                // directly by the content.
                ret.message = "远程请求错误。"+resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// 执行拣货车牌扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.B2CECFJDoScanPickCarNOResponse Execute(B2CECFJDataEntity.B2CECFJDoScanPickCarNORequest request)
        {
            B2CECFJDataEntity.B2CECFJDoScanPickCarNOResponse ret = null;
            // This posts to DoScanPickCarNO, and its reply type differs from the bill scan's, so
            // overload resolution keeps the two scans apart.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoScanPickCarNO, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // Json.NET ignores reply fields that the response type does not declare, so
                    // those fields are reachable only through InnerBody.
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJDoScanPickCarNOResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CECFJDataEntity.B2CECFJDoScanPickCarNOResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJDoScanPickCarNOResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                // Code -1 together with a message starting 远程请求错误。 marks that the post itself did
                // not succeed.
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// 执行扫描辅助验证信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.B2CECFJDoScanSkuResponse Execute(B2CECFJDataEntity.B2CECFJDoScanSkuRequest request)
        {
            B2CECFJDataEntity.B2CECFJDoScanSkuResponse ret = null;
            // On a parsed reply, flag, code and message are whatever the server sent; this method
            // sets them only in its two failure branches.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoScanSku, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJDoScanSkuResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CECFJDataEntity.B2CECFJDoScanSkuResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJDoScanSkuResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// 完结二次复核
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.B2CECFJDoFinishBillIdResponse Execute(B2CECFJDataEntity.B2CECFJDoFinishBillIdRequest request)
        {
            B2CECFJDataEntity.B2CECFJDoFinishBillIdResponse ret = null;
            // Finishing posts only to DoFinishBillId; moving on to the next PickCarNO is a
            // separate call through the DoNextPickCarNO overload.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoFinishBillId, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJDoFinishBillIdResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    // A reply that fails to parse after a successful finish post is still reported
                    // as a failure, so flag alone does not show whether the server completed the
                    // bill.
                    ret = new B2CECFJDataEntity.B2CECFJDoFinishBillIdResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJDoFinishBillIdResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// 获取历史装箱信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.B2CECFJShowDiffListResponse Execute(B2CECFJDataEntity.B2CECFJShowDiffListRequest request)
        {
            B2CECFJDataEntity.B2CECFJShowDiffListResponse ret = null;
            // The returned failure message starts with one of two fixed texts, so a caller
            // matching on message can tell a parse failure from a failed post.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.ShowDiffList, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // Json.NET assigns only the members present in the content, so anything the
                    // reply omits keeps the value the response type gives it on construction.
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJShowDiffListResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CECFJDataEntity.B2CECFJShowDiffListResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJShowDiffListResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// 回车触发打印事件
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>

        public B2CECFJDataEntity.B2CECFJDoPrintOrderResponse Execute(B2CECFJDataEntity.B2CECFJDoPrintOrderRequest request)
        {
            B2CECFJDataEntity.B2CECFJDoPrintOrderResponse ret = null;
            // DoPrintOrder and DoPrintOrderId below are separate endpoints with separate request
            // types, and which one runs depends only on the request object the caller builds.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoPrintOrder, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJDoPrintOrderResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    // A print post that succeeded but returned unparsable content still yields a
                    // failure response, even though the post itself went through.
                    ret = new B2CECFJDataEntity.B2CECFJDoPrintOrderResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJDoPrintOrderResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// 打印按钮点击触发打印事件
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.B2CECFJDoPrintOrderIdResponse Execute(B2CECFJDataEntity.B2CECFJDoPrintOrderIdRequest request)
        {
            B2CECFJDataEntity.B2CECFJDoPrintOrderIdResponse ret = null;
            // The post for this print path goes to DoPrintOrderId, and its content is handled
            // exactly as in the other overloads.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoPrintOrderId, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // InnerBody is set only after deserialization succeeds, so a null result makes
                    // this assignment the step that throws into the catch.
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.B2CECFJDoPrintOrderIdResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CECFJDataEntity.B2CECFJDoPrintOrderIdResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CECFJDataEntity.B2CECFJDoPrintOrderIdResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
        /// <summary>
        /// B2C二次复核-完结时联动触发下一车牌
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CECFJDataEntity.ECFJDoNextPickCarNOResponse Execute(B2CECFJDataEntity.ECFJDoNextPickCarNORequest request)
        {
            B2CECFJDataEntity.ECFJDoNextPickCarNOResponse ret = null;
            // This posts to DoNextPickCarNO; its response type has no B2C prefix but is resolved
            // through B2CECFJDataEntity like the others.
            HttpOperateResult resResult = this.WebClientPost(B2CECFJMethodEnum.DoNextPickCarNO, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CECFJDataEntity.ECFJDoNextPickCarNOResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CECFJDataEntity.ECFJDoNextPickCarNOResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                // As in every overload, the failed-post response starts from defaults, so any
                // member beyond flag, code, message and InnerBody keeps the value it gets on
                // construction.
                ret = new B2CECFJDataEntity.ECFJDoNextPickCarNOResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;

        }
    }
}
