/*
 * Drives one remote service through five calls: identifying a bill by number, listing bills,
 * checking a scanned sku, showing differences and finishing. Each typed Execute overload posts
 * request.InnerBody under its RKZJMethodEnum value and parses the JSON reply into the matching
 * nested RKZJDataEntity response. Parse failures and transport failures both come back as a
 * response flagged RESPONSE_FLAG_FAILURE with code "-1". The generic Execute lets a caller that
 * holds only a BaseRequest reach the right overload at run time.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.RKZJ
{
    /// <summary>
    /// Declares no fields, so each call depends only on its request and on what BaseWebClient
    /// provides.
    /// </summary>
    public class RKZJWebClient : BaseWebClient<RKZJWebClient>
    {
        /// <summary>
        /// 按请求实体的类型调用对应的接口
        /// </summary>
        public TResponse Execute<TResponse>(BaseRequest request) where TResponse : BaseResponse
        {
            // Casting to dynamic defers overload choice to run time, using the actual request
            // type. For example, Execute<RKZJDataEntity.RKZJDoScanSkuResponse>(new
            // RKZJDataEntity.RKZJDoScanSkuRequest()) reaches the DoScanSku overload. If TResponse
            // does not match the response type that overload returns, the cast throws
            // InvalidCastException. A request type with no matching overload fails in the runtime
            // binder rather than at compile time.
            return (TResponse)Execute((dynamic)request);
        }

        /// <summary>
        /// QClist in the reply is null when the server sends no QClist key, so check it before
        /// indexing.
        /// </summary>
        public RKZJDataEntity.RKZJDoScanBillIdResponse Execute(RKZJDataEntity.RKZJDoScanBillIdRequest request)
        {
            RKZJDataEntity.RKZJDoScanBillIdResponse response = null;
            // Only InnerBody is posted; a null request throws NullReferenceException here before
            // any post.
            var result = base.WebClientPost(RKZJMethodEnum.DoScanBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // An empty body makes DeserializeObject return null, so the next line throws
                    // and the catch below handles it.
                    response = JsonConvert.DeserializeObject<RKZJDataEntity.RKZJDoScanBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Any parse exception discards the partial result; the fresh response has
                    // every data field null.
                    response = new RKZJDataEntity.RKZJDoScanBillIdResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // On a transport failure the message is the fixed prefix plus Content, for example
                // "远程请求错误。timeout" for Content "timeout".
                response = new RKZJDataEntity.RKZJDoScanBillIdResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }

        /// <summary>
        /// The request carries only userid, so the bill list is chosen by the server from that
        /// alone.
        /// </summary>
        public RKZJDataEntity.RKZJDoGetBillIdListResponse Execute(RKZJDataEntity.RKZJDoGetBillIdListRequest request)
        {
            RKZJDataEntity.RKZJDoGetBillIdListResponse response = null;
            var result = base.WebClientPost(RKZJMethodEnum.DoGetBillIdList, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // billlist stays null when the reply has no billlist key.
                    response = JsonConvert.DeserializeObject<RKZJDataEntity.RKZJDoGetBillIdListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new RKZJDataEntity.RKZJDoGetBillIdListResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new RKZJDataEntity.RKZJDoGetBillIdListResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }

        /// <summary>
        /// qty is a string in the request, and every count in the reply is a string too, so no
        /// numeric conversion can fail in this parse.
        /// </summary>
        public RKZJDataEntity.RKZJDoScanSkuResponse Execute(RKZJDataEntity.RKZJDoScanSkuRequest request)
        {
            RKZJDataEntity.RKZJDoScanSkuResponse response = null;
            var result = base.WebClientPost(RKZJMethodEnum.DoScanSku, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<RKZJDataEntity.RKZJDoScanSkuResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new RKZJDataEntity.RKZJDoScanSkuResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // On this failure path sku and every count are null, so a caller must check flag
                // before showing them.
                response = new RKZJDataEntity.RKZJDoScanSkuResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // Returns a non-null response on every path reached here.
            return response;
        }

        /// <summary>
        /// 查看差异
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public RKZJDataEntity.RKZJDoShowDiffResponse Execute(RKZJDataEntity.RKZJDoShowDiffRequest request)
        {
            RKZJDataEntity.RKZJDoShowDiffResponse response = null;
            // Each difflist entry gives per-sku qtyzp, qtycp, qtydiff and qtyplan as strings.
            var result = base.WebClientPost(RKZJMethodEnum.DoShowDiff, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // difflist is null, not empty, when the key is absent.
                    response = JsonConvert.DeserializeObject<RKZJDataEntity.RKZJDoShowDiffResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new RKZJDataEntity.RKZJDoShowDiffResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new RKZJDataEntity.RKZJDoShowDiffResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }

        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public RKZJDataEntity.RKZJDoFinishBillResponse Execute(RKZJDataEntity.RKZJDoFinishBillRequest request)
        {
            RKZJDataEntity.RKZJDoFinishBillResponse response = null;
            // The finish reply echoes origbillid, billId and userid back to the caller.
            var result = base.WebClientPost(RKZJMethodEnum.DoFinishBill, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply with none of those keys still parses, leaving them null, so only
                    // flag shows whether finishing succeeded.
                    response = JsonConvert.DeserializeObject<RKZJDataEntity.RKZJDoFinishBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new RKZJDataEntity.RKZJDoFinishBillResponse();

                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new RKZJDataEntity.RKZJDoFinishBillResponse();

                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            // Only an exception thrown by WebClientPost itself escapes; every other outcome is
            // returned here.
            return response;
        }
    }
}
