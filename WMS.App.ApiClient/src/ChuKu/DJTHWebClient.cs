/*
 * Declares the DJTH request and response types and a client with four Execute overloads: one lists
 * bills for a warehouse and owner, one scans an SKU or box against a bill, one finishes the bill,
 * and one lists plan-versus-out differences. Each overload posts request.InnerBody to its
 * DJTHMethodEnum member through the inherited WebClientPost and parses the reply with JsonConvert.
 * A transport or parse failure becomes a response with flag RESPONSE_FLAG_FAILURE, code "-1" and
 * the raw reply in InnerBody. Every property name here is lower case. Newtonsoft binds JSON keys
 * case-insensitively by default, so camel-cased reply keys still map. billid and userid are the
 * values that later calls carry from one to the next.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// All three fields are strings passed as given; nothing here checks that they are present.
    /// </summary>
    [XmlRoot("request")]
    public class DJTHGetStockPurBillIdListRequest : BaseRequest
    {       
        public string ckid { get; set; }
        
        public string hzid { get; set; }
        
        public string userid { get; set; }


    }

    /// <summary>
    /// stockbilllist stays null if the reply omits it, so check for null before iterating.
    /// </summary>
    [XmlRoot("response")]
    public class DJTHGetStockPurBillIdListResponse : BaseResponse
    {
        public string billcounttotal { get; set; }

        public string skucounttotal { get; set; }
        

        public List<DJTHStockPurBillIdListInfo> stockbilllist { get; set; }
        
    }

    /// <summary>
    /// One row of stockbilllist; its billid is the value the scan, finish and diff requests take.
    /// </summary>
    public class DJTHStockPurBillIdListInfo
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string billid { get; set; }
        
        public string origbillid { get; set; }
        
        public string billdate { get; set; }

        public string createdate { get; set; }

        public string createemp { get; set; }

        public string ckid { get; set; }

        public string ckname { get; set; }

        public string hzid { get; set; }

        public string hzname { get; set; }

        public string memo { get; set; }

        /// <summary>
        /// These plan totals are text. Parse them before summing: "12" + "3" concatenates to "123"
        /// instead of giving 15.
        /// </summary>
        public string planskutotalnum { get; set; }

        public string plancasetotalnum { get; set; }
    }

    /// <summary>
    /// qty is the only numeric field and defaults to 0. jhkw, memo and casecode are sent exactly as
    /// set, and null if left unset.
    /// </summary>
    [XmlRoot("request")]
    public class DJTHDoScanBySkuBoxRequest : BaseRequest
    {

        public string billid { get; set; }

        public string userid { get; set; }

        public string jhkw { get; set; }

        public string sku { get; set; }

        public string batchcode { get; set; }

        public int qty { get; set; }
        public string memo { get; set; }

        public string casecode { get; set; }
    }

    /// <summary>
    /// qtyplan and qtyout sit alongside qtyplantotal and qtyouttotal, and all four are strings.
    /// lastsku is likewise filled only from the reply.
    /// </summary>
    [XmlRoot("response")]
    public class DJTHDoScanBySkuBoxResponse : BaseResponse
    {
        public string qtyplan { get; set; }

        public string qtyout { get; set; }

        public string qtyplantotal { get; set; }

        public string qtyouttotal { get; set; }

        public string lastsku { get; set; }
                
    }

    /// <summary>
    /// Takes only billid and userid, the same pair as the diff request.
    /// </summary>
    [XmlRoot("request")]
    public class DJTHFinishBillIdRequest : BaseRequest
    {  
        public string billid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// Has no members of its own, so the outcome is read only from the inherited status fields.
    /// </summary>
    [XmlRoot("response")]
    public class DJTHFinishBillIdResponse : BaseResponse
    {
               
    }

    [XmlRoot("request")]
    public class DJTHShowDiffListRequest : BaseRequest
    {
        public string billid { get; set; }

        public string userid { get; set; }
    }

    /// <summary>
    /// Carries three string totals and the difflist rows. difflist is null if the reply has no such
    /// key.
    /// </summary>
    [XmlRoot("response")]
    public class DJTHShowDiffListResponse : BaseResponse
    {
        public string qtyplantotal { get; set; }

        public string qtyouttotal { get; set; }

        public string qtydifftotal { get; set; }
        public List<DJTHShowDiffInfo> difflist { get; set; }
    }

    /// <summary>
    /// Each code is paired with a name field (style with stylename, size with sizename, clr with
    /// clrname), and each is bound separately from its own key.
    /// </summary>
    public class DJTHShowDiffInfo
    {
        public string sku { get; set; }

        public string qtyplan { get; set; }

        public string qtyout { get; set; }

        public string qtydiff { get; set; }

        public string batchcode { get; set; }

        public string style { get; set; }
        
        public string stylename { get; set; }

        public string size { get; set; }

        public string sizename { get; set; }

        public string clr { get; set; }

        public string clrname { get; set; }
    }

    /// <summary>
    /// Each public method is an Execute overload chosen by request type. The response always comes
    /// back non-null.
    /// </summary>
    public class DJTHWebClient : BaseWebClient<DJTHWebClient>
    {

        #region 获取指定仓库拣货移库单下可分拣的单据列表
        /// <summary>
        /// 获取指定仓库拣货移库单下可分拣的单据列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DJTHGetStockPurBillIdListResponse Execute(DJTHGetStockPurBillIdListRequest request)
        {
            // Starts as null, but each branch below replaces it, so the caller never sees null.
            DJTHGetStockPurBillIdListResponse response = null;
            // Only request.InnerBody is sent, and the DJTHMethodEnum member chooses the server
            // method.
            var webResponse = base.WebClientPost(DJTHMethodEnum.GetStockPurBillIdList, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    // Newtonsoft ignores unknown keys by default, and keys that are missing leave
                    // properties null, so a thinner reply still parses.
                    response = JsonConvert.DeserializeObject<DJTHGetStockPurBillIdListResponse>(webResponse.Content);
                    // A null parse result makes this line throw, and the catch reports it as a
                    // deserialization failure.
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new DJTHGetStockPurBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                // The body is not parsed on this branch, so billcounttotal and skucounttotal stay
                // null.
                response = new DJTHGetStockPurBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion
        
        #region 移库单扫描
        /// <summary>
        /// 移库单扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DJTHDoScanBySkuBoxResponse Execute(DJTHDoScanBySkuBoxRequest request)
        {
            DJTHDoScanBySkuBoxResponse response = null;
            // One post per scan, with no retry or batching. The caller decides whether to scan
            // again after a failure.
            var webResponse = base.WebClientPost(DJTHMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    // The counts in the reply are returned exactly as the server sent them, as
                    // strings.
                    response = JsonConvert.DeserializeObject<DJTHDoScanBySkuBoxResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new DJTHDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                response = new DJTHDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 移库单完成
        /// <summary>
        /// 移库单完成
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DJTHFinishBillIdResponse Execute(DJTHFinishBillIdRequest request)
        {
            DJTHFinishBillIdResponse response = null;
            // Sends the finish request to DJTHMethodEnum.FinishBillId. Only flag, code and message
            // report the result.
            var webResponse = base.WebClientPost(DJTHMethodEnum.FinishBillId, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DJTHFinishBillIdResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    // If the finish succeeded on the server but its reply cannot be parsed, it is
                    // still reported as a failure. InnerBody keeps the reply for inspection.
                    response = new DJTHFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                response = new DJTHFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 移库单差异对比
        /// <summary>
        /// 移库单差异对比
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DJTHShowDiffListResponse Execute(DJTHShowDiffListRequest request)
        {
            DJTHShowDiffListResponse response = null;
            // Fetches the differences through DJTHMethodEnum.ShowDiffList. On either failure
            // branch, difflist and the totals stay null.
            var webResponse = base.WebClientPost(DJTHMethodEnum.ShowDiffList, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<DJTHShowDiffListResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new DJTHShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                // The transport branch copies the content into both the message and InnerBody, so
                // callers can show it or log it as they choose.
                response = new DJTHShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        


    }

}
