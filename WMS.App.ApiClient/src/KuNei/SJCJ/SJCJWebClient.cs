/*
 * Wraps the SJCJ remote calls as Execute overloads: bill list, scan, detail, finish and add. Each
 * overload posts request.InnerBody under one SJCJMethodEnum value and deserializes the reply into
 * the matching response type. The calls share no state. The bill id returned by the list or add
 * call is what the scan, detail and finish requests carry in billid, but nothing here enforces
 * that order. Transport and parse failures both come back as a response object with the failure
 * flag, code "-1", a fixed message and the raw text in InnerBody.
 */
using System;
using WMS.App.ApiClient.Common;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 传输量盘点接口
    /// </summary>
    public class SJCJWebClient : BaseWebClient<SJCJWebClient>
    {

        #region 获取sku传输量盘点单列表
        /// <summary>
        /// 获取传输量盘点单列表
        /// </summary>
        public SJCJBillListResponse Execute(SJCJBillListRequest request)
        {
            SJCJBillListResponse response = null;
            // The list request carries ckid, hzid and userid. Each SJCJBillListInfo in billlist
            // holds only string fields, so itemtotalnum arrives as text even if the reply sends a
            // number.
            HttpOperateResult result = this.WebClientPost(SJCJMethodEnum.GetBillList, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SJCJBillListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJCJBillListResponse();
                    // BaseWebClient<SJCJWebClient>.RESPONSE_FLAG_FAILURE here and
                    // SJCJWebClient.RESPONSE_FLAG_FAILURE in the other overloads name the same
                    // inherited static member, so every failure path in this class sets the same
                    // flag.
                    response.flag = BaseWebClient<SJCJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJCJBillListResponse();
                response.flag = BaseWebClient<SJCJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region sku传输量盘点--扫描sku格式或者总箱码

        /// <summary>
        /// sku传输量盘点--扫描sku格式或者总箱码
        /// </summary>
        public SJCJScanSkuForSearchResponse Execute(SJCJScanSkuForSearchRequest request)
        {
            SJCJScanSkuForSearchResponse response = null;
            // Per its own field comments, num has no effect for case-code scans and scanType false
            // marks keyboard entry. This method forwards InnerBody without checking either.
            HttpOperateResult result = this.WebClientPost(SJCJMethodEnum.ScanSkuForSearchInfo, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // qtypack is int while dprice is a string. A qtypack of "abc" fails the whole
                    // parse, and lastsku, inloc and dprice are lost with it, while a missing
                    // qtypack simply stays 0.
                    response = JsonConvert.DeserializeObject<SJCJScanSkuForSearchResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJCJScanSkuForSearchResponse();
                    response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJCJScanSkuForSearchResponse();
                response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }


        #endregion

        #region sku传输量盘点sku明细显示
        /// <summary>
        /// sku传输量盘点sku明细显示
        /// </summary>
        public SJCJShowDiffInfoResponse Execute(SJCJShowDiffInfoRequest request)
        {

            SJCJShowDiffInfoResponse response = null;
            HttpOperateResult result = this.WebClientPost(SJCJMethodEnum.ShowDiffInfo, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // totalcount, totalCase and each row's qtyin are strings, so a reply of 10 for
                    // totalcount is read as "10". Any arithmetic needs parsing by the caller.
                    response = JsonConvert.DeserializeObject<SJCJShowDiffInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJCJShowDiffInfoResponse();
                    response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJCJShowDiffInfoResponse();
                response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region sku传输量盘点单完成
        /// <summary>
        /// sku传输量盘点单完成
        /// </summary>
        public SJCJFinishBillIdResponse Execute(SJCJFinishBillIdRequest request)
        {
            SJCJFinishBillIdResponse response = null;
            HttpOperateResult result = this.WebClientPost(SJCJMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // The finish request holds only billid and userid. SJCJFinishBillIdResponse
                    // has no fields of its own, so completion is judged from flag, code and
                    // message.
                    response = JsonConvert.DeserializeObject<SJCJFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new SJCJFinishBillIdResponse();
                    response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new SJCJFinishBillIdResponse();
                response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 新增sku传输量盘点单
        /// <summary>
        /// 新增sku传输量盘点单
        /// </summary>
        public AddSJCJBillResponse Execute(AddSJCJBillRequest request)
        {
            AddSJCJBillResponse response = null;
            // AddSJCJBillRequest declares public fields and a detlist of AddBillDetInfo rows, but
            // the only thing handed to WebClientPost is InnerBody, so the bill and its rows reach
            // the remote side only through it.
            HttpOperateResult result = this.WebClientPost(SJCJMethodEnum.AddBill, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // On success billId carries the new bill's id as the reply gives it. Both
                    // failure branches leave it null.
                    response = JsonConvert.DeserializeObject<AddSJCJBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new AddSJCJBillResponse();
                    response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new AddSJCJBillResponse();
                response.flag = SJCJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion


    }    
}
