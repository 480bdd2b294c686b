/*
 * Wraps the XCSJ remote calls as Execute overloads: bill list, add bill, SKU scan, finish bill,
 * detail list and stock lookup by SKU and location. Each overload posts request.InnerBody under
 * one XCSJMethodEnum value and turns the reply into its own response type. The six overloads share
 * one shape and no state. A failed post or an unparseable reply yields a response object with the
 * failure flag, code "-1", a fixed message and the raw text in InnerBody.
 */
using System;
using WMS.App.ApiClient.Common;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.XCSJ
{
    /// <summary>
    /// 自动上架接口
    /// </summary>
    public class XCSJWebClient : BaseWebClient<XCSJWebClient>
    {

        #region 获取自动上架单据列表
        /// <summary>
        /// 获取自动上架单据列表
        /// </summary>
        public XCSJBillListResponse Execute(XCSJBillListRequest request)
        {
            // Starts null, but the if and else both assign it, and the catch covers a null result
            // from DeserializeObject. A non-null object is therefore returned unless WebClientPost
            // itself throws.
            XCSJBillListResponse response = null;
            HttpOperateResult result = this.WebClientPost(XCSJMethodEnum.GetXCSJBillIdList, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XCSJBillListResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XCSJBillListResponse();
                    // Written here through the base class name and in the later overloads through
                    // XCSJWebClient. Both refer to the same inherited member, so all six overloads
                    // report failure with one flag value.
                    response.flag = BaseWebClient<XCSJWebClient>.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XCSJBillListResponse();
                response.flag = BaseWebClient<XCSJWebClient>.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 新增自动上架单

        /// <summary>
        /// 新增自动上架单
        /// </summary>
        public AddXCSJBillResponse Execute(AddXCSJBillRequest request)
        {
            AddXCSJBillResponse response = null;
            // Follows the same post-then-parse path as the list call; only the enum value
            // AddXCSJBillId and the target type differ. Another XCSJ call copies this shape with
            // its own enum value and response type.
            HttpOperateResult result = this.WebClientPost(XCSJMethodEnum.AddXCSJBillId, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<AddXCSJBillResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new AddXCSJBillResponse();
                    response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new AddXCSJBillResponse();
                response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // If Content is null, the string concatenation yields just "远程请求错误。" and InnerBody
                // is null.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 自动上架--扫描sku方法
        /// <summary>
        /// 自动上架--扫描sku
        /// </summary>
        public XCSJSkuScanResponse Execute(XCSJSkuScanRequest request)
        {
            XCSJSkuScanResponse response = null;
            // The scan is posted once per call. Nothing here retries or deduplicates, so calling
            // twice for one physical scan sends two requests.
            HttpOperateResult result = this.WebClientPost(XCSJMethodEnum.XCSJSkuScan, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // A reply with extra members still parses, since Newtonsoft ignores unmatched
                    // JSON members by default. Only malformed JSON, type mismatches or a null
                    // result reach the catch.
                    response = JsonConvert.DeserializeObject<XCSJSkuScanResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XCSJSkuScanResponse();
                    response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XCSJSkuScanResponse();
                response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 完成自动上架单
        /// <summary>
        /// 完成自动上架单
        /// </summary>
        public XCSJFinishBillIdResponse Execute(XCSJFinishBillIdRequest request)
        {
            XCSJFinishBillIdResponse response = null;
            // On the success path the method sets no flag itself, so whether the bill was finished
            // is whatever flag, code and message the reply carried.
            HttpOperateResult result = this.WebClientPost(XCSJMethodEnum.FinishBillId, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XCSJFinishBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XCSJFinishBillIdResponse();
                    response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XCSJFinishBillIdResponse();
                response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 自动上架明细
        /// <summary>
        /// 自动上架明细
        /// </summary>
        public XCSJShowDetailInfoResponse Execute(XCSJShowDetailInfoRequest request)
        {
            XCSJShowDetailInfoResponse response = null;
            HttpOperateResult result = this.WebClientPost(XCSJMethodEnum.GetXCSJDetailList, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    // Whatever detail list the reply holds is taken as parsed. A reply whose JSON
                    // does not fit XCSJShowDetailInfoResponse lands in the catch, and the caller
                    // then sees only the raw text in InnerBody.
                    response = JsonConvert.DeserializeObject<XCSJShowDetailInfoResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XCSJShowDetailInfoResponse();
                    response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XCSJShowDetailInfoResponse();
                response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        #endregion

        #region 根据SKU+库区库位查询商品库存
        /// <summary>
        /// 根据SKU+库区库位查询商品库存
        /// </summary>
        public XCGetStockBySkuAndCKKWResponse Execute(XCGetStockBySkuAndCKKWRequest request)
        {
            XCGetStockBySkuAndCKKWResponse response = null;
            // The stock lookup goes through the same post-and-parse steps. A location or SKU with
            // no stock is therefore reported however the remote side fills flag, code and message,
            // not by a null return.
            HttpOperateResult result = this.WebClientPost(XCSJMethodEnum.XCGetStockBySkuAndCKKW, request.InnerBody);
            if (result.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XCGetStockBySkuAndCKKWResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new XCGetStockBySkuAndCKKWResponse();
                    response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new XCGetStockBySkuAndCKKWResponse();
                response.flag = XCSJWebClient.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            // Returning a response instead of throwing means callers of every overload branch on
            // flag. Code "-1" with one of the two fixed messages identifies a failure built in
            // this class.
            return response;
        }

        #endregion


    }    
}
