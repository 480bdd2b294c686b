/*
 * Wraps the PDZX remote calls as Execute overloads, so the request type the caller builds picks
 * the PDZXMethodEnum value that is posted. Every overload follows one path. It hands
 * request.InnerBody to the inherited WebClientPost, then on success deserializes result.Content
 * into the matching response type with Newtonsoft.Json and keeps the raw text in InnerBody.
 * Transport failures and unparseable replies both become a new response with the shared failure
 * flag and code "-1" instead of an exception. No state is kept between calls, so the order of
 * bill, location and case calls is left to the caller.
 */
using System;
using WMS.App.ApiClient.Common;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.CKPD;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    /// 盘点组箱接口
    /// </summary>
    public class PDZXWebClient : BaseWebClient<PDZXWebClient>
    {
        #region 盘点组箱校验箱码是否存在

        /// <summary>
        /// 盘点组箱校验箱码是否存在
        /// </summary>
        public PDZXCheckIsExistsCaseDetailResponse Execute(PDZXCheckIsExistsCaseDetailRequest request)
        {
            // Starts as null, but every branch below assigns it, so the method does not return
            // null. Callers test flag and code rather than the reference.
            PDZXCheckIsExistsCaseDetailResponse response = null;
            // CheckExistsCaseCode further down takes a request with the same caseCode and billid
            // fields. Which of the two request types the caller builds decides which check runs.
            // Only InnerBody is posted, and an exception thrown inside WebClientPost is outside
            // the try and reaches the caller.
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.CheckIsExistsCaseDetail, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // If Content is the JSON literal null, DeserializeObject returns null. The
                    // next line then throws NullReferenceException, which the catch turns into the
                    // deserialization failure response.
                    response = JsonConvert.DeserializeObject<PDZXCheckIsExistsCaseDetailResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any parse error lands here. For example, when IsSuccess is true but Content
                    // is an HTML page, flag becomes failure, code is "-1", and the page text is
                    // kept in InnerBody.
                    response = new PDZXCheckIsExistsCaseDetailResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXCheckIsExistsCaseDetailResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Content is appended to the fixed text, so a Content of "timeout" yields the
                // message "远程请求错误。timeout". The same text also goes into InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 盘点组箱保存扫描箱码

        /// <summary>
        /// 盘点组箱保存扫描箱码
        /// </summary>
        public PDZXSaveScanCaseResponse Execute(PDZXSaveScanCaseRequest request)
        {
            PDZXSaveScanCaseResponse response = null;
            // PDZXSaveScanCaseResponse adds no fields of its own, so whether the save worked is
            // read only from the flag, code and message filled from the reply.
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.SaveScanCase, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // Newtonsoft matches JSON names to properties without regard to case and by
                    // default ignores members it has no property for, so extra fields in the reply
                    // do not reach the catch.
                    response = JsonConvert.DeserializeObject<PDZXSaveScanCaseResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXSaveScanCaseResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXSaveScanCaseResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion


        #region 盘点组箱校验箱码是否存在

        /// <summary>
        /// 盘点组箱校验箱码是否存在
        /// </summary>
        public PDZXCheckExistsCaseCodeResponse Execute(PDZXCheckExistsCaseCodeRequest request)
        {
            PDZXCheckExistsCaseCodeResponse response = null;
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.CheckExistsCaseCode, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDZXCheckExistsCaseCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // InnerBody is set in both failure branches as well as on success, so the raw
                    // reply is available on the returned object even when the typed fields could
                    // not be filled.
                    response = new PDZXCheckExistsCaseCodeResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXCheckExistsCaseCodeResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion


        #region  盘点组箱扫描库位sku或箱码

        /// <summary>
        /// 盘点组箱扫描库位sku或箱码
        /// </summary>
        public PDZXScanKwbySkuBoxResponse Execute(PDZXScanKwbySkuBoxRequest request)
        {
            PDZXScanKwbySkuBoxResponse response = null;
            // The request carries loc, sku or caseCode, isScanBox, qtyscan, batchCode and the
            // serial fields. This method checks none of them and posts InnerBody unchanged, so
            // combinations such as isScanBox true with an empty caseCode are judged only by the
            // remote side.
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // qtyloc and lastsku are strings, so a numeric qtyloc such as 3 in the reply
                    // is read as "3". A member missing from the reply stays null.
                    response = JsonConvert.DeserializeObject<PDZXScanKwbySkuBoxResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXScanKwbySkuBoxResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXScanKwbySkuBoxResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 盘点单详细信息
        /// <summary>
        /// 盘点单详细信息
        /// </summary>
        public PDZXDoSelectBillIdResponse Execute(PDZXDoSelectBillIdRequest request)
        {
            PDZXDoSelectBillIdResponse response = null;
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.DoSelectBillId, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // selectlist stays null when the reply has no selectlist member, so callers
                    // must guard before iterating. An empty JSON array gives an empty list.
                    response = JsonConvert.DeserializeObject<PDZXDoSelectBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXDoSelectBillIdResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXDoSelectBillIdResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region  新增盘点单
        /// <summary>
        /// 新增盘点单
        /// </summary>
        public PDZXAddBillResponse Execute(PDZXAddBillRequest request)
        {
            PDZXAddBillResponse response = null;
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.AddBill, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // billid is the only field of its own. Both failure branches leave it null, so
                    // a null billid together with code "-1" marks a failed add.
                    response = JsonConvert.DeserializeObject<PDZXAddBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXAddBillResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXAddBillResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region  盘点单确认是否扫描库位
        /// <summary>
        /// 盘点单确认是否扫描库位
        /// </summary>
        public PDZXChkExistsCKKWResponse Execute(PDZXChkExistsCKKWRequest request)
        {
            PDZXChkExistsCKKWResponse response = null;
            // PDZXDelExistsCkkwRequest below has the identical four fields (ckid, userid, billId,
            // loc). Building the wrong one of the two sends the restart call instead of this
            // check.
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.ChkExistsCKKW, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDZXChkExistsCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXChkExistsCKKWResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXChkExistsCKKWResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 重新开始
        /// <summary>
        /// 重新开始
        /// </summary>
        public PDZXDelExistsCkkwResponse Execute(PDZXDelExistsCkkwRequest request)
        {
            PDZXDelExistsCkkwResponse response = null;
            // Posts the restart call for the bill and location. As with the check above, the
            // response has no fields of its own, so the outcome is carried only by flag, code and
            // message.
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.DelExistsCkkw, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<PDZXDelExistsCkkwResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXDelExistsCkkwResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXDelExistsCkkwResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion


        #region 盘点复盘查看差异中间页
        /// <summary>
        /// 盘点复盘查看差异中间页
        /// </summary>
        public PDZXShowDiffInfoResponse Execute(PDZXShowDiffInfoRequest request)
        {
            PDZXShowDiffInfoResponse response = null;
            HttpOperateResult result = this.WebClientPost(PDZXMethodEnum.ShowDiffInfo, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // status, DocQty, Qty and QtyAdj are int. A reply value of "5" converts, but
                    // "abc" makes DeserializeObject throw. The catch then discards the whole
                    // reply, difflist included, and returns only the failure response with the raw
                    // text.
                    response = JsonConvert.DeserializeObject<PDZXShowDiffInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new PDZXShowDiffInfoResponse();
                    response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new PDZXShowDiffInfoResponse();
                response.flag = PDZXWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // The response is returned as parsed. This method does not look at status or compare
            // DocQty with Qty, leaving that to whoever reads QtyAdj and difflist.
            return response;
        }
        #endregion


    }    
}
