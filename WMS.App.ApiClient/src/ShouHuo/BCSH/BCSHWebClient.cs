/*
 * Each Execute overload posts one request to the remote service and turns the JSON reply into its
 * typed response. All five follow the same path: post the request's InnerBody under that
 * operation's BCSHMethodEnum member, deserialize the content with Newtonsoft when the post
 * succeeds, and otherwise build a failure response. In every branch the raw reply text is kept in
 * InnerBody, so callers can see what came back even when parsing fails. No state is kept between
 * calls, and nothing here enforces an order between the operations.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.BCSH
{
    public class BCSHWebClient:BaseWebClient<BCSHWebClient>
    {
        /// <summary>
        /// 获取拆单入库内箱关联的单据信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCSHGetWavBillIdListResponse Execute(BCSHGetWavBillIdListRequest request)
        {
            BCSHGetWavBillIdListResponse response = null;
            // Only request.InnerBody is sent; no other property of the request object is read
            // here, so values a caller sets on other request fields are sent only if they are also
            // in InnerBody.
            HttpOperateResult operateResult = this.WebClientPost(BCSHMethodEnum.GetWavBillIdList, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // If the content is empty or the literal text null, DeserializeObject returns
                    // null and the next line throws NullReferenceException. The catch below turns
                    // that into a parse-failure response, so this method does not return null.
                    response = JsonConvert.DeserializeObject<BCSHGetWavBillIdListResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    // Any exception from parsing or from setting InnerBody lands here. Code "-1"
                    // is also used by the transport-failure branch, so callers can tell the two
                    // apart only by message.
                    response = new BCSHGetWavBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new BCSHGetWavBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The post's content is appended to the fixed prefix. For example, if Content held
                // "timeout", message becomes 远程请求错误。timeout.
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }

        /// <summary>
        /// 选择拆单入库内箱关联的单据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCSHDoSelectWavBillIdResponse Execute(BCSHDoSelectWavBillIdRequest request)
        {
            BCSHDoSelectWavBillIdResponse response = null;
            // Same flow as the overload above, sent under DoSelectWavBillId. Only the enum member
            // and the response type differ, so any change to error handling must be repeated in
            // all five overloads.
            HttpOperateResult operateResult = this.WebClientPost(BCSHMethodEnum.DoSelectWavBillId, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCSHDoSelectWavBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new BCSHDoSelectWavBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new BCSHDoSelectWavBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }


        /// <summary>
        /// 拆单入库内箱关联的单据上架扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCSHDoScanBySkuBoxResponse Execute(BCSHDoScanBySkuBoxRequest request)
        {
            BCSHDoScanBySkuBoxResponse response = null;
            HttpOperateResult operateResult = this.WebClientPost(BCSHMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // JSON members that match no property are ignored, and properties absent from
                    // the JSON keep their defaults. Only malformed JSON or a value that cannot
                    // convert to a property's type reaches the catch.
                    response = JsonConvert.DeserializeObject<BCSHDoScanBySkuBoxResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new BCSHDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new BCSHDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }


        /// <summary>
        /// 拆单入库内箱关联的单据上架作业完成，并生成实际的验收明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCSHDoFinishBillIdResponse Execute(BCSHDoFinishBillIdRequest request)
        {
            BCSHDoFinishBillIdResponse response = null;
            HttpOperateResult operateResult = this.WebClientPost(BCSHMethodEnum.DoFinishBillId, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // On this path, success means only that the post and the parsing worked.
                    // Whether the finish itself succeeded is left to the flag and code the service
                    // put in the JSON, which are not checked here.
                    response = JsonConvert.DeserializeObject<BCSHDoFinishBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new BCSHDoFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new BCSHDoFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }


        /// <summary>
        /// 显示拆单入库内箱关联的单据上架作业后的WMS内部单据与实际上架的差异表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BCSHShowDiffListResponse Execute(BCSHShowDiffListRequest request)
        {
            BCSHShowDiffListResponse response = null;
            HttpOperateResult operateResult = this.WebClientPost(BCSHMethodEnum.ShowDiffList, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<BCSHShowDiffListResponse>(operateResult.Content);
                    // InnerBody is set after parsing, so any InnerBody value in the JSON is
                    // replaced by the full raw reply.
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception)
                {
                    response = new BCSHShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // As in the other overloads, a failed post yields a response with an empty
                // difference list property, because only flag, code, message and InnerBody are
                // set.
                response = new BCSHShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
    }
}
