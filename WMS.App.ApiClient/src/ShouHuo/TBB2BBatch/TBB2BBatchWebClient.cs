/*
 * Wraps two remote calls, a bill list and the acceptance of one bill, as typed request and
 * response classes and a client with one Execute overload per request type. Each overload posts
 * request.InnerBody under its own TBB2BBatchMethodEnum value, then either deserializes the reply
 * with Newtonsoft.Json or builds a failure response by hand. All three paths copy the raw reply
 * text into InnerBody. An unsuccessful result or an unparsable body is reported through the
 * failure flag and code "-1" rather than through an exception.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.TBB2BBatch
{
    [XmlRoot("request")]
    public class TBB2BBatchGetDataListRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //保留参数
        public string param1 { get; set; }
    }


    [XmlRoot("response")]
    public class TBB2BBatchGetDataListResponse : BaseResponse
    {
        //送货单总数
        public string billcounttotal { get; set; }

        //SKU总数
        public string skucounttotal { get; set; }

        //送货单对象
        public List<TBB2BBatchGetDataListInfo> billlist { get; set; }
    }

    /// <summary>
    /// Quantities and status are ints, so a null or non-numeric JSON value in any of them makes
    /// deserialization throw, and the whole list call then returns the deserialization-failure
    /// response.
    /// </summary>
    public class TBB2BBatchGetDataListInfo
    {
        //送货单
        public string billid { get; set; }
        
        //10位送货单
        public string syncBillId { get; set; }

        //出货类型
        public string shippingStyle { get; set; }

        //货主
        public string vendor { get; set; }

        //客户
        public string customerCode { get; set; }
        public string customerName { get; set; }

        //渠道
        public string channelCode { get; set; }
        public string channelName { get; set; }
        
        //收货日期
        public string billdate { get; set; }
        
        //建立日期
        public string createdate { get; set; }
        
        //建立人
        public string createemp { get; set; }

        //仓库码
        public string ckid { get; set; }

        //仓库名
        public string ckname { get; set; }

        //货主码
        public string hzid { get; set; }

        //货主名
        public string hzname { get; set; }

        //备注
        public string memo { get; set; }

        //计划数
        public int qtyPlan { get; set; }

        //实际出库数
        public int qtyOut { get; set; }

        //已获取建议数
        public int qtyOnToLocSug { get; set; }

        //已获取建议数
        public int qtyMoveLocSug { get; set; }

        //已确认数
        public int qtyOnToLoc { get; set; }

        //已确认数
        public int qtyMoveLoc { get; set; }

        //已操作的打包数
        public int qtyPack { get; set; }

        //送货单状态
        public int status { get; set; }

        //送货单状态描述
        public string statusStr { get; set; }
    }


    [XmlRoot("request")]
    public class TBB2BBatchDoAcceptBillRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //送货单
        public string billId { get; set; }

        //保留参数
        public string param1 { get; set; }
    }

    /// <summary>
    /// Declares nothing of its own; the outcome of an accept call is read from the inherited flag,
    /// code and message.
    /// </summary>
    [XmlRoot("response")]
    public class TBB2BBatchDoAcceptBillResponse : BaseResponse
    { }


    public class TBB2BBatchWebClient : BaseWebClient<TBB2BBatchWebClient>
    {
        /// <summary>
        /// 获取预约送货单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBB2BBatchGetDataListResponse Execute(TBB2BBatchGetDataListRequest request)
        {
            // Starts null, but every path below assigns it. An empty reply that deserializes to
            // null throws on the InnerBody line and lands in the catch, so the method never
            // returns null.
            TBB2BBatchGetDataListResponse r = null;
            HttpOperateResult result = WebClientPost(TBB2BBatchMethodEnum.GetDataList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    // Newtonsoft matches JSON keys to these lowercase and camelCase property names
                    // without regard to case.
                    r = JsonConvert.DeserializeObject<TBB2BBatchGetDataListResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBB2BBatchGetDataListResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // Appending result.Content puts whatever the failed request returned into the
                // message as well as into InnerBody.
                r = new TBB2BBatchGetDataListResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 受理框单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBB2BBatchDoAcceptBillResponse Execute(TBB2BBatchDoAcceptBillRequest request)
        {
            TBB2BBatchDoAcceptBillResponse r = null;
            // Same steps as the list call, posted under DoAcceptBill; on success only the
            // inherited BaseResponse fields carry data.
            HttpOperateResult result = WebClientPost(TBB2BBatchMethodEnum.DoAcceptBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBB2BBatchDoAcceptBillResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any exception, including one from a malformed body, yields a failure
                    // response with code "-1" and keeps the raw text.
                    r = new TBB2BBatchDoAcceptBillResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                r = new TBB2BBatchDoAcceptBillResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }
    }
}
