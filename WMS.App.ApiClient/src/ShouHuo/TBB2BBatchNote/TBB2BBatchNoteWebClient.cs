/*
 * Wraps three remote calls: fetching a bill list, checking a list of bill barcodes (checkBills),
 * and accepting a list of bills (accpetBills). The request and response classes derive from
 * BaseRequest and BaseResponse, and TBB2BBatchNoteWebClient has one Execute overload per request
 * type. Each overload posts request.InnerBody under a TBB2BBatchNoteMethodEnum value and
 * deserializes the reply with Newtonsoft.Json. When the result is not successful or the body fails
 * to parse, it returns a hand-built response with the failure flag, code "-1" and the raw reply in
 * InnerBody.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.TBB2BBatchNote
{ 
    /// <summary>
    /// 获取小批出库清点申请框单
    /// </summary>
    [XmlRoot("request")]
    public class TBB2BBatchNoteGetDataListRequest : BaseRequest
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


    /// <summary>
    /// The totals arrive as strings, while the row quantities in notebilllist are ints;
    /// notebilllist stays null when the reply omits it.
    /// </summary>
    [XmlRoot("response")]
    public class TBB2BBatchNoteGetDataListResponse : BaseResponse
    {
        //送货单总数
        public string billcounttotal { get; set; }

        //SKU总数
        public string skucounttotal { get; set; }

        //送货单对象
        public List<TBB2BBatchNoteGetDataListInfo> notebilllist { get; set; }
    }

    /// <summary>
    /// Five fields are ints (outBillIdStatus, qtyPlan, qtyOut, qtyIn, status). A null or
    /// non-numeric JSON value in one of them makes DeserializeObject throw, and the whole list call
    /// then returns the deserialization-failure response.
    /// </summary>
    public class TBB2BBatchNoteGetDataListInfo
    {
        //送货单
        public string billid { get; set; }
        
        //10位送货单
        public string syncBillId { get; set; }

        //小批出库单的原单号
        public string outBillId { get; set; }

        //小批出库单的原单号更新状态 0：未更新 1：已更新
        public int outBillIdStatus { get; set; }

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

        //已入库数
        public int qtyIn { get; set; }

        //送货单状态
        public int status { get; set; }

        //送货单状态描述
        public string statusStr { get; set; }
    }


    /// <summary>
    /// 批量框单
    /// </summary>
    [XmlRoot("request")]
    public class TBB2BBatchNoteCheckBillRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //保留参数
        public string param1 { get; set; }

        //框单条码
        public List<string> checkBills { get; set; }
    }

    /// <summary>
    /// The check sends a list of barcodes but gets back a single batchBillId string.
    /// </summary>
    [XmlRoot("response")]
    public class TBB2BBatchNoteCheckBillResponse : BaseResponse
    {
        //小批出库单出库清点申请框单
        public string batchBillId { get; set; }
    }


    /// <summary>
    /// Execute does not inspect accpetBills, so an empty or null list is not rejected on the
    /// client.
    /// </summary>
    [XmlRoot("request")]
    public class TBB2BBatchNoteAcceptBillRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //保留参数
        public string param1 { get; set; }

        //框单条码列表
        public List<string> accpetBills { get; set; }
    }

    /// <summary>
    /// Has no fields of its own; success or failure is read from the inherited flag, code and
    /// message.
    /// </summary>
    [XmlRoot("response")]
    public class TBB2BBatchNoteAcceptBillResponse : BaseResponse
    { }


    /// <summary>
    /// Each overload below follows the same post, then parse-or-fail sequence, and differs only in
    /// the method enum value and the response type.
    /// </summary>
    public class TBB2BBatchNoteWebClient : BaseWebClient<TBB2BBatchNoteWebClient>
    {
        /// <summary>
        /// 小批出库清点申请框单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBB2BBatchNoteGetDataListResponse Execute(TBB2BBatchNoteGetDataListRequest request)
        {
            // Assigned on every path. An empty reply deserializes to null, the InnerBody
            // assignment then throws, and the catch replaces it, so null is never returned.
            TBB2BBatchNoteGetDataListResponse r = null;
            HttpOperateResult result = WebClientPost(TBB2BBatchNoteMethodEnum.GetDataList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBB2BBatchNoteGetDataListResponse>(result.Content);

                    // Keeping the raw text lets a caller read keys that the typed response does
                    // not declare.
                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Covers both a malformed body and the null-result case above.
                    r = new TBB2BBatchNoteGetDataListResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // A non-success result is not parsed at all; its Content goes into both message
                // and InnerBody.
                r = new TBB2BBatchNoteGetDataListResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 批量框单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBB2BBatchNoteCheckBillResponse Execute(TBB2BBatchNoteCheckBillRequest request)
        {
            TBB2BBatchNoteCheckBillResponse r = null;
            // Posted under CheckBill; a parsed reply fills batchBillId.
            HttpOperateResult result = WebClientPost(TBB2BBatchNoteMethodEnum.CheckBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBB2BBatchNoteCheckBillResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBB2BBatchNoteCheckBillResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // Same hand-built failure as the list call, with batchBillId left null.
                r = new TBB2BBatchNoteCheckBillResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 批量受理框单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBB2BBatchNoteAcceptBillResponse Execute(TBB2BBatchNoteAcceptBillRequest request)
        {
            TBB2BBatchNoteAcceptBillResponse r = null;
            // Posted under AcceptBill; the parsed reply carries only inherited BaseResponse
            // fields.
            HttpOperateResult result = WebClientPost(TBB2BBatchNoteMethodEnum.AcceptBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBB2BBatchNoteAcceptBillResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBB2BBatchNoteAcceptBillResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                r = new TBB2BBatchNoteAcceptBillResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            // Returns the parsed or hand-built response, so callers must check flag rather than
            // rely on an exception.
            return r;
        }
    }
}
