/*
 * Defines the request and response models for scanning express bill numbers, together with the
 * client that posts them. The three KDJJWebClient methods send the same KDJJDoScanKdBillIdRequest
 * body to three KDJJMethodEnum endpoints, and all return KDJJDoScanKdBillIdResponse. Each posts
 * InnerBody, deserializes the JSON when the transport succeeds, and otherwise builds a failure
 * response locally. Both failure paths set code "-1" and keep the raw content in InnerBody, so
 * callers inspect flag instead of catching exceptions.
 */
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuHuo.KDJJ
{
    /// <summary>
    /// The XmlRoot name affects only XmlSerializer; the client below posts InnerBody and parses
    /// replies as JSON.
    /// </summary>
    [XmlRootAttribute("request")]
    public class KDJJDoScanKdBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 交接单号
        /// </summary>
        public string kdjjbillid { get; set; }

        /// <summary>
        /// 快递单号
        /// </summary>
        public string kdbillid { get; set; }

        /// <summary>
        /// 揽件码
        /// </summary>
        public string shippingcode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 设备编码
        /// </summary>
        public string deviceid { get; set; }

    }

    /// <summary>
    /// 扫描快递单号 响应数据类
    /// </summary>
    [XmlRootAttribute("response")]
    public class KDJJDoScanKdBillIdResponse : BaseResponse
    {
        /// <summary>
        /// 揽件任务单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 揽件地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 系统生成的揽件码
        /// </summary>
        public string shippingcode { get; set; }

        /// <summary>
        /// 保存总数量
        /// </summary>
        public string billtotalnum { get; set; }

        /// <summary>
        /// 当天总数量
        /// </summary>
        public string daytotalnum { get; set; }




    }

    /// <summary>
    /// Declares no fields, so as far as this class is concerned the three calls share no state and
    /// can be made in any order.
    /// </summary>
    public class KDJJWebClient : BaseWebClient<KDJJWebClient>
    {
        /// <summary>
        /// 扫描快递单号 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KDJJDoScanKdBillIdResponse Execute(KDJJDoScanKdBillIdRequest request)
        {
            // This is assigned on every branch, including when parsing yields null, so Execute
            // never returns null.
            KDJJDoScanKdBillIdResponse response = null;
            // Posts to DoScanKdBillId. Execute2 and ExecuteQuery differ from this method only in
            // the endpoint they name.
            HttpOperateResult result = WebClientPost(KDJJMethodEnum.DoScanKdBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // The count fields billtotalnum and daytotalnum are declared as strings, so
                    // callers must parse them before doing arithmetic. Members missing from the
                    // JSON stay null.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<KDJJDoScanKdBillIdResponse>(result.Content);
                    // If the content is the JSON literal null, this assignment throws and the
                    // catch below returns the failure response instead.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Discards anything already parsed and returns a failure with a fixed
                    // deserialization message; the raw content is still kept.
                    response = new KDJJDoScanKdBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KDJJDoScanKdBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                // The raw content is kept even on transport failure, matching the text appended to
                // the message just above.
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 扫描快递单号（二） 函数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KDJJDoScanKdBillIdResponse Execute2(KDJJDoScanKdBillIdRequest request)
        {
            KDJJDoScanKdBillIdResponse response = null;
            // Uses the same body and response type as Execute; only the DoScanKdBillId2 endpoint
            // differs.
            HttpOperateResult result = WebClientPost(KDJJMethodEnum.DoScanKdBillId2, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<KDJJDoScanKdBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new KDJJDoScanKdBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KDJJDoScanKdBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

        /// <summary>
        /// 查询快运交接地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public KDJJDoScanKdBillIdResponse ExecuteQuery(KDJJDoScanKdBillIdRequest request)
        {
            KDJJDoScanKdBillIdResponse response = null;
            // Reuses the scan request type for the shipping-code query. If the server sends them,
            // the result arrives in the response's address and shippingcode members.
            HttpOperateResult result = WebClientPost(KDJJMethodEnum.DoQueryShippingCode, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<KDJJDoScanKdBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new KDJJDoScanKdBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new KDJJDoScanKdBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }

    }


}
