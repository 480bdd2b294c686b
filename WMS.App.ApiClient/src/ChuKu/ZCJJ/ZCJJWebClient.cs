/*
 * Sends the ZCJJ requests to a remote service, naming the endpoint with one ZCJJMethodEnum member
 * per request type. Each Execute overload posts request.InnerBody through the inherited
 * WebClientPost and parses a successful reply with Json.NET. A failed transport, or a reply that
 * cannot become an object, yields a locally built failure response with code "-1". The raw reply
 * is always kept in InnerBody. The billId returned by the main-table call is the value the
 * detail-insert and difference requests carry, so that call must come first; this class does not
 * enforce the order.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    /// <summary>
    /// Declares no fields, so calls share no state here. Each overload depends only on its request
    /// and the base class.
    /// </summary>
    public class ZCJJWebClient : BaseWebClient<ZCJJWebClient>
    {
        #region 获取自查单据列表
        /// <summary>
        /// 获取自查单据列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ZCJJBillListResponse Execute(ZCJJBillListRequest request)
        {
            // Assigned in each of the three branches below, so the method never returns null.
            ZCJJBillListResponse _response = null;

            // Posts to ZCJJMethodEnum.GetBillList. Because request.InnerBody is read outside the
            // try, a null request throws rather than returning a failure response.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.GetBillList, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    // Keys in the JSON are matched to properties case-insensitively, so billlist
                    // and fields such as lineCode bind whatever their casing on the wire.
                    _response = JsonConvert.DeserializeObject<ZCJJBillListResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    // Catches any exception from parsing, including the null reference raised when
                    // the reply is JSON null. The exception object is not used.
                    _response = new ZCJJBillListResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else 
            {
                _response = new ZCJJBillListResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                // A null Content leaves only the prefix in the message, since C# concatenation
                // treats null as empty.
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;

        }        
        #endregion

        #region 根据线路编码获取客户列表
        public ZCJJFetchCustomerByLineCodeResponse Execute(ZCJJFetchCustomerByLineCodeRequest request) 
        {
            ZCJJFetchCustomerByLineCodeResponse _response = null;

            // Posts to ZCJJMethodEnum.FetchCustomerByLineCode. Status in each returned customer is
            // a string, so it is compared as text.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.FetchCustomerByLineCode, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<ZCJJFetchCustomerByLineCodeResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJFetchCustomerByLineCodeResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJFetchCustomerByLineCodeResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 检查箱码是否属于该客户
        public ZCJJChkBoxNOIsBelongToCustomerResponse Execute(ZCJJChkBoxNOIsBelongToCustomerRequest request) 
        {
            ZCJJChkBoxNOIsBelongToCustomerResponse _response = null;

            // Posts to ZCJJMethodEnum.ChkBoxNOIsBelongToCustomer.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.ChkBoxNOIsBelongToCustomer, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    // result stays a string, so callers test it against "2" or "3" as text. A
                    // local failure leaves result null, with code "-1".
                    _response = JsonConvert.DeserializeObject<ZCJJChkBoxNOIsBelongToCustomerResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJChkBoxNOIsBelongToCustomerResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJChkBoxNOIsBelongToCustomerResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 生成对比，创建主表
        public ZCJJCreateTransPortPackCheckMainTableResponse Execute(ZCJJCreateTransPortPackCheckMainTableRequest request) 
        {
            ZCJJCreateTransPortPackCheckMainTableResponse _response = null;

            // Posts to ZCJJMethodEnum.CreateTransPortPackCheckMainTable.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.CreateTransPortPackCheckMainTable, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    // The billId parsed here feeds the later detail-insert and difference
                    // requests. A failure response leaves it null.
                    _response = JsonConvert.DeserializeObject<ZCJJCreateTransPortPackCheckMainTableResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJCreateTransPortPackCheckMainTableResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJCreateTransPortPackCheckMainTableResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 生成对比，生成明细
        public ZCJJInsertTransPortPackCheckDetResponse Execute(ZCJJInsertTransPortPackCheckDetRequest request) 
        {
            ZCJJInsertTransPortPackCheckDetResponse _response = null;

            // Posts one scanned casecode per call to ZCJJMethodEnum.InsertTransPortPackCheckDet.
            // On a local failure, bigcount and smallcount stay at their int default of 0.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.InsertTransPortPackCheckDet, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<ZCJJInsertTransPortPackCheckDetResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJInsertTransPortPackCheckDetResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJInsertTransPortPackCheckDetResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 查看客户差异数据

        public ZCJJFetchCustomerDiffDataResponse Execute(ZCJJFetchCustomerDiffDataRequest request) 
        {
            ZCJJFetchCustomerDiffDataResponse _response = null;

            // Posts to ZCJJMethodEnum.FetchCustomerDiffData; qtyAll, qtyOut and qtyDiff are ints,
            // so a non-numeric value sends the whole reply to the catch.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.FetchCustomerDiffData, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<ZCJJFetchCustomerDiffDataResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJFetchCustomerDiffDataResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJFetchCustomerDiffDataResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 查看客户差异明细数据
        public ZCJJFetchCustomerDiffDetListResponse Execute(ZCJJFetchCustomerDiffDetListRequest request) 
        {
            ZCJJFetchCustomerDiffDetListResponse _response = null;

            // Posts to ZCJJMethodEnum.FetchCustomerDiffDetList and parses the reply into one
            // ZCJJDiffDetInfo per box.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.FetchCustomerDiffDetList, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<ZCJJFetchCustomerDiffDetListResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJFetchCustomerDiffDetListResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJFetchCustomerDiffDetListResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }

        #endregion

        #region 获取自查单号明细
        public ZCJJFetchTransPortPackCheckDetResponse Execute(ZCJJFetchTransPortPackCheckDetRequest request) 
        {
            ZCJJFetchTransPortPackCheckDetResponse _response = null;

            // Posts to ZCJJMethodEnum.FetchTransPortPackCheckDet. The four quantity fields of each
            // row are ints, while scanDate is a string and is not parsed as a date.
            HttpOperateResult _result = base.WebClientPost(ZCJJMethodEnum.FetchTransPortPackCheckDet, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<ZCJJFetchTransPortPackCheckDetResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception ex)
                {
                    _response = new ZCJJFetchTransPortPackCheckDetResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new ZCJJFetchTransPortPackCheckDetResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
    }
}
