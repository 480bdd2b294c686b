/*
 * Sends each B2B return-to-warehouse request to its server method and converts the reply into the
 * matching response type from B2BFHDataEntity. Every Execute overload follows the same path: it
 * posts the request's InnerBody under one B2BFHMethodEnum value and, when the post succeeds,
 * deserializes the content with Json.NET. When the post fails or the content cannot be parsed, it
 * builds a failure response instead. In every outcome the raw content is copied into InnerBody, so
 * callers can always inspect what the server sent. The class declares no fields, and the overloads
 * keep no state between calls.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2BFH
{
    /// <summary>
    /// The compiler picks the overload from the request's type, and each request type maps to
    /// exactly one B2BFHMethodEnum value below.
    /// </summary>
    public class B2BFHWebClient : BaseWebClient<B2BFHWebClient>
    {
        /// <summary>
        /// 获取返仓出库单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BFHDataEntity.B2BFHGetBillListResponse Execute(B2BFHDataEntity.B2BFHGetBillListRequest request)
        {
            // Every branch below assigns ret, so the method never returns null, and callers must
            // check flag instead.
            B2BFHDataEntity.B2BFHGetBillListResponse ret = null;
            // WebClientPost sits outside the try, so an exception it throws is not converted into
            // a failure response and reaches the caller.
            HttpOperateResult resResult = this.WebClientPost(B2BFHMethodEnum.GetBillList, request.InnerBody);
            // A successful post says nothing about the business result; on this path flag, code
            // and message come from the parsed body.
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2BFHDataEntity.B2BFHGetBillListResponse>(resResult.Content);
                    // If the content is the JSON literal null, DeserializeObject returns null and
                    // this assignment throws, and the catch turns that into a failure response.
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2BFHDataEntity.B2BFHGetBillListResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    // Both failure kinds use code "-1", so only the message tells a parse failure
                    // apart from a failed post.
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2BFHDataEntity.B2BFHGetBillListResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                // The raw content is appended directly to the message, so a failed post whose
                // content reads timeout yields 远程请求错误。timeout.
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// B2B出库验证根据SKU码和箱码获取填充的值
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BFHDataEntity.B2BFHDoScanSkuBoxResponse Execute(B2BFHDataEntity.B2BFHDoScanSkuBoxRequest request)
        {
            B2BFHDataEntity.B2BFHDoScanSkuBoxResponse ret = null;
            HttpOperateResult resResult = this.WebClientPost(B2BFHMethodEnum.DoScanSkuBox, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // scanCount and planCount are ints, so a JSON null or a non-numeric string in
                    // either one lands in the catch below and the scan is reported as a parse
                    // failure.
                    ret = JsonConvert.DeserializeObject<B2BFHDataEntity.B2BFHDoScanSkuBoxResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2BFHDataEntity.B2BFHDoScanSkuBoxResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2BFHDataEntity.B2BFHDoScanSkuBoxResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// B2B返仓获取出库详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BFHDataEntity.B2BFHGetBatchOutDetailResponse Execute(B2BFHDataEntity.B2BFHGetBatchOutDetailRequest request)
        {
            B2BFHDataEntity.B2BFHGetBatchOutDetailResponse ret = null;
            HttpOperateResult resResult = this.WebClientPost(B2BFHMethodEnum.GetBatchOutDetail, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // Json.NET ignores fields other than ckid by default, but InnerBody still
                    // keeps them.
                    ret = JsonConvert.DeserializeObject<B2BFHDataEntity.B2BFHGetBatchOutDetailResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2BFHDataEntity.B2BFHGetBatchOutDetailResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                // This failure response carries no ckid, so a caller must check flag before
                // reading it.
                ret = new B2BFHDataEntity.B2BFHGetBatchOutDetailResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// B2B返仓列表获取已扫的条码情况
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BFHDataEntity.B2BFHBatchScanListResponse Execute(B2BFHDataEntity.B2BFHBatchScanListRequest request)
        {
            B2BFHDataEntity.B2BFHBatchScanListResponse ret = null;
            HttpOperateResult resResult = this.WebClientPost(B2BFHMethodEnum.BatchScanList, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // A reply without scanList still deserializes successfully, with scanList left
                    // null, so success here does not guarantee a list to iterate.
                    ret = JsonConvert.DeserializeObject<B2BFHDataEntity.B2BFHBatchScanListResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2BFHDataEntity.B2BFHBatchScanListResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2BFHDataEntity.B2BFHBatchScanListResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// 查看扫描SKU的数量与单据里SKU数量比较信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2BFHDataEntity.B2BFHShowDiffInfoResponse Execute(B2BFHDataEntity.B2BFHShowDiffInfoRequest request)
        {
            B2BFHDataEntity.B2BFHShowDiffInfoResponse ret = null;
            HttpOperateResult resResult = this.WebClientPost(B2BFHMethodEnum.ShowDiffInfo, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // Each diffList row needs integer QtyPlan, QtyIn and DIFFCOUNT values, so a
                    // single row with a null count sends the whole reply into the catch.
                    ret = JsonConvert.DeserializeObject<B2BFHDataEntity.B2BFHShowDiffInfoResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2BFHDataEntity.B2BFHShowDiffInfoResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2BFHDataEntity.B2BFHShowDiffInfoResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
    }
}
