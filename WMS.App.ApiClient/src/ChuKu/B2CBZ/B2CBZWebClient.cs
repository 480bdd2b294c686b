/*
 * Posts B2C packing requests to the server and turns each reply into the matching B2CBZDataEntity
 * response. Every method sends the request's InnerBody under one B2CBZMethodEnum value and
 * deserializes the content with Json.NET when the post succeeds. Otherwise it builds a failure
 * response with code -1, and the raw content always ends up in InnerBody. The endpoint is chosen
 * by which method is called, not by anything inside the request, and the methods keep no state
 * between calls.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.B2CBZ
{
    /// <summary>
    /// B2C包装的webClient
    /// </summary>
    public class B2CBZWebClient: BaseWebClient<B2CBZWebClient>
    {
       
        /// <summary>
        /// B2C包装扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CBZDataEntity.B2CDBDoScanBillIdResponse Execute(B2CBZDataEntity.B2CDBDoScanBillIdRequest request)
        {
            // The result is never null: each branch assigns either a parsed or a freshly built
            // response, and a null parse result is caught below.
            B2CBZDataEntity.B2CDBDoScanBillIdResponse ret = null;
            // This method does not read the request's isWave flag and always posts to
            // DoScanBillId; only Execute_PL reaches the wave endpoint.
            HttpOperateResult resResult = this.WebClientPost(B2CBZMethodEnum.DoScanBillId, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CBZDataEntity.B2CDBDoScanBillIdResponse>(resResult.Content);
                    // Setting InnerBody after parsing keeps the raw reply even on success, so
                    // fields not mapped onto orderid can still be read.
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CBZDataEntity.B2CDBDoScanBillIdResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CBZDataEntity.B2CDBDoScanBillIdResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// 获取操作人列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CBZDataEntity.B2CDBDoOperatorsResponse Execute(B2CBZDataEntity.B2CDBDoOperatorsRequest request)
        {
            B2CBZDataEntity.B2CDBDoOperatorsResponse ret = null;
            // Exceptions from WebClientPost itself fall outside the try and propagate to the
            // caller instead of becoming a failure response.
            HttpOperateResult resResult = this.WebClientPost(B2CBZMethodEnum.DoOperators, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CBZDataEntity.B2CDBDoOperatorsResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CBZDataEntity.B2CDBDoOperatorsResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CBZDataEntity.B2CDBDoOperatorsResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// B2C波次包装扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CBZDataEntity.B2CDBDoScanBillIdResponse Execute_PL(B2CBZDataEntity.B2CDBDoScanBillIdRequest request)
        {
            B2CBZDataEntity.B2CDBDoScanBillIdResponse ret = null;
            // This uses the same request and response types as Execute and differs only in posting
            // to DoScanBillId_PL, so a caller with isWave set must still choose this method
            // itself.
            HttpOperateResult resResult = this.WebClientPost(B2CBZMethodEnum.DoScanBillId_PL, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    ret = JsonConvert.DeserializeObject<B2CBZDataEntity.B2CDBDoScanBillIdResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    // A parse failure here yields the same code and message as in Execute, so the
                    // response alone does not show which endpoint was called.
                    ret = new B2CBZDataEntity.B2CDBDoScanBillIdResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CBZDataEntity.B2CDBDoScanBillIdResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
        /// <summary>
        /// 加载操作人
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public B2CBZDataEntity.UCGetAllOperatorsResponse Execute_OP(B2CBZDataEntity.UCGetAllOperatorsRequest request)
        {
            B2CBZDataEntity.UCGetAllOperatorsResponse ret = null;
            // This posts to DoGetOperators, which is a different endpoint from the DoOperators
            // call made by the Execute overload above.
            HttpOperateResult resResult = this.WebClientPost(B2CBZMethodEnum.DoGetOperators, request.InnerBody);
            if (resResult.IsSuccess)
            {
                try
                {
                    // Each operatorList element is deserialized into UserControl.MySpinnerConver,
                    // and an element whose values cannot convert to that type's members sends the
                    // reply into the catch.
                    ret = JsonConvert.DeserializeObject<B2CBZDataEntity.UCGetAllOperatorsResponse>(resResult.Content);
                    ret.InnerBody = resResult.Content;
                }
                catch (Exception)
                {
                    ret = new B2CBZDataEntity.UCGetAllOperatorsResponse();
                    ret.flag = RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = resResult.Content;
                }

            }
            else
            {
                ret = new B2CBZDataEntity.UCGetAllOperatorsResponse();
                ret.flag = RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + resResult.Content;
                ret.InnerBody = resResult.Content;
            }
            return ret;
        }
    }
}
