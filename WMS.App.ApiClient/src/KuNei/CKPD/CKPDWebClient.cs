/*
 * Turns each CKPD request into one POST and one typed response. Each Execute overload is chosen at
 * compile time by its request type. It hands request.InnerBody and its CKPDMethodEnum member to
 * the inherited WebClientPost, then takes one of three paths: a successful post whose Content
 * deserializes from JSON returns the server's object; a successful post whose Content does not
 * deserialize returns a new response with the fixed parse-failure message; a failed post returns a
 * new response with the remote-error prefix followed by the transport text. All three paths put
 * the raw Content in InnerBody, and both failure paths set RESPONSE_FLAG_FAILURE and code "-1".
 * Only the ScanKwbySkuBox overload alters the transport text first.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Velderex.ComService.Cache;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.CKPD
{
    /// <summary>
    /// 此类为客户端连接服务端口端
    /// </summary>
    public class CKPDWebClient : BaseWebClient<CKPDWebClient>
    {
        #region 01单据清单查询

        /// <summary>
        /// 单据清单查询
        /// </summary>
        /// <param name="request"></param>
        public CKPDBillListResponse Execute(CKPDBillListRequest request)
        {
            // Assigned on every path below, including the catch, so the method never returns null.
            CKPDBillListResponse response = null;
            // Only request.InnerBody is passed to WebClientPost, together with the CKPDMethodEnum
            // member; no other property of the request is read here.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.GetBillList, request.InnerBody);
            // IsSuccess decides whether Content is parsed as a reply or treated as error text;
            // InnerBody holds Content either way.
            if (operateResult.IsSuccess)
            {
                try
                {
                    // Json.NET matches JSON property names to the response's properties
                    // case-insensitively by default and ignores the XmlRoot attribute. If it
                    // returns null, the next line throws and the catch below reports it the same
                    // way as malformed JSON.
                    response = JsonConvert.DeserializeObject<CKPDBillListResponse>(operateResult.Content);
                    // The raw JSON overwrites whatever InnerBody held, so the original reply
                    // travels with the parsed fields.
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    
                    // Any exception from parsing or from the assignment above ends here; a new
                    // object is built instead of keeping a partly filled one, so only InnerBody
                    // still holds what the server sent.
                    response = new CKPDBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // A failed post gets the same flag and code as a parse failure, so only message
                // tells the two apart. With Content "404", message is the remote-error prefix
                // followed by 404; a null Content leaves just the prefix, because string
                // concatenation treats null as empty.
                response = new CKPDBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 02指定单据

        /// <summary>
        /// 指定单据
        /// </summary>
        /// <param name="request"></param>
        public CKPDDoSelectBillIdResponse Execute(CKPDDoSelectBillIdRequest request)
        {
            CKPDDoSelectBillIdResponse response = null;
            // Posts to the DoSelectBillId entry; from here on the flow matches the bill list query
            // and differs only in the response type built.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.DoSelectBillId, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // Properties absent from the JSON stay at their defaults without error, but a
                    // value that cannot convert to a property's type throws and is reported as a
                    // parse failure.
                    response = JsonConvert.DeserializeObject<CKPDDoSelectBillIdResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // code is the string "-1" in both failure branches, never a number, so any
                // comparison of codes must compare text.
                response = new CKPDDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 03AddBill
        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="request"></param>
        public CKPDAddBillResponse Execute(CKPDAddBillRequest request)
        {
            CKPDAddBillResponse response = null;
            // AddBill maps to CKPDMethodEnum.AddBill; any data about the new bill reaches the
            // caller only through the deserialized response.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.AddBill, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDAddBillResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    // flag is set from the inherited RESPONSE_FLAG_FAILURE constant, the same
                    // value that every failure path in this class uses.
                    response = new CKPDAddBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDAddBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 04ScanKwbySkuBox
        /// <summary>
        /// 扫描库位或sku或箱号
        /// </summary>
        /// <param name="request"></param>
        public CKPDScanKwbySkuBoxResponse Execute(CKPDScanKwbySkuBoxRequest request)
        {
            CKPDScanKwbySkuBoxResponse response = null;
            // Uses the same post-and-parse flow as the other overloads; it differs only in the
            // failure branch, where timeout text is rewritten.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDScanKwbySkuBoxResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDScanKwbySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // Only this overload inspects the transport text. string.Contains is ordinal and
                // case-sensitive: Content "The operation has timed out" matches and is replaced by
                // a network-check hint, while "Timed Out" does not match and passes through
                // unchanged.
                if (operateResult.Content.Contains("timed out"))
                {
                    // Overwriting operateResult.Content, rather than building a separate string,
                    // makes both message and InnerBody below carry the hint instead of the
                    // original error text.
                    operateResult.Content = "请求超时，请检查网络";
                  
                }
                response = new CKPDScanKwbySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 05ChkExistsCKKW
        /// <summary>
        /// 检测库位分配是否不重复
        /// </summary>
        /// <param name="request"></param>
        public CKPDChkExistsCKKWResponse Execute(CKPDChkExistsCKKWRequest request)
        {
            CKPDChkExistsCKKWResponse response = null;
            // On success every field, flag and code included, comes from the server's JSON; this
            // method sets flag and code itself only on the two failure paths.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.ChkExistsCKKW, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDChkExistsCKKWResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDChkExistsCKKWResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDChkExistsCKKWResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The remote-error prefix ends with a full stop, and Content is appended directly
                // after it with no added separator.
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }

        /// <summary>
        /// Posts a CKPDChkCKKWKWSKUKCRequest to the ChkSkuKwCKKW entry and returns a
        /// CKPDChkCKKWSKUKCResponse; the request type name has an extra KW that the response name
        /// lacks, and the overload is chosen by that request type.
        /// </summary>
        public CKPDChkCKKWSKUKCResponse Execute(CKPDChkCKKWKWSKUKCRequest request)
        {
            CKPDChkCKKWSKUKCResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.ChkSkuKwCKKW, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDChkCKKWSKUKCResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDChkCKKWSKUKCResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDChkCKKWSKUKCResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region  GetSkuKwCKKW
        /// <summary>
        /// Pairs a CKPDGetCKKWKWSKUKCRequest with GetSkuKwCKKW; it has the same shape as the
        /// ChkSkuKwCKKW overload above, and only the enum member and the two types differ.
        /// </summary>
        public CKPDGetCKKWSKUKCResponse Execute(CKPDGetCKKWKWSKUKCRequest request)
        {
            CKPDGetCKKWSKUKCResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.GetSkuKwCKKW, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDGetCKKWSKUKCResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDGetCKKWSKUKCResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDGetCKKWSKUKCResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 08DelExistsCkkw
        /// <summary>
        /// 取消重复库位分配
        /// </summary>
        /// <param name="request"></param>
        public CKPDDelExistsCkkwResponse Execute(CKPDDelExistsCkkwRequest request)
        {
            CKPDDelExistsCkkwResponse response = null;
            // DelExistsCkkw receives nothing but InnerBody, so whatever the server needs must
            // already be inside it.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.DelExistsCkkw, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDDelExistsCkkwResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDDelExistsCkkwResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    // Keeping Content in InnerBody here lets the unparseable reply be inspected
                    // after the call returns.
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDDelExistsCkkwResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        
        #region 09ShowDiffInfo
        /// <summary>
        /// 查看库存盘点差异
        /// </summary>
        /// <param name="request"></param>
        public CKPDShowDiffInfoResponse Execute(CKPDShowDiffInfoRequest request)
        {
            CKPDShowDiffInfoResponse response = null;
            // ShowDiffInfo follows the common flow; any difference data arrives only in the fields
            // of CKPDShowDiffInfoResponse as Json.NET fills them.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.ShowDiffInfo, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDShowDiffInfoResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDShowDiffInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // A transport failure carries no difference data; only message and InnerBody
                // describe what went wrong.
                response = new CKPDShowDiffInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion

        #region 10 单据拣货弃拣操作
        /// <summary>
        /// 单据拣货弃拣操作
        /// </summary>
        /// <param name="request"></param>
        public CKPDUnPickResponse Execute(CKPDUnPickRequest request)
        {
            CKPDUnPickResponse response = null;
            // UnPick posts to CKPDMethodEnum.UnPick; as with every overload, a post that reports
            // IsSuccess false is returned as a response rather than thrown, so the caller must
            // check flag.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.UnPick, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDUnPickResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDUnPickResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDUnPickResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 11 GetPandDiff
        /// <summary>
        /// Posts to the GetPandDiff entry and returns CKPDGetPandDiffResponse through the same
        /// success, parse-failure and transport-failure paths as the other overloads.
        /// </summary>
        public CKPDGetPandDiffResponse Execute(CKPDGetPandDiffRequest request)
        {
            CKPDGetPandDiffResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.GetPandDiff, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDGetPandDiffResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDGetPandDiffResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDGetPandDiffResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 12 IsExistStock
        /// <summary>
        /// IsExistStock maps to its own enum member; on either failure path the returned object is
        /// freshly constructed, so its own properties hold their defaults and must not be read as
        /// an answer.
        /// </summary>
        public CKPDIsExistStockResponse Execute(CKPDIsExistStockRequest request)
        {
            CKPDIsExistStockResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.IsExistStock, request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDIsExistStockResponse>(operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDIsExistStockResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDIsExistStockResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 13 DeletePanDDtBySerialName
        public CKPDDeletePanDDtBySerialNameResponse Execute(CKPDDeletePanDDtBySerialNameRequest request)
        {
            CKPDDeletePanDDtBySerialNameResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.DeletePanDDtBySerialName, 
                request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    // The generic argument and Content are wrapped onto two lines; a reply of JSON
                    // null still makes the following assignment throw and fall into the catch.
                    response = JsonConvert.DeserializeObject<CKPDDeletePanDDtBySerialNameResponse>(
                        operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDDeletePanDDtBySerialNameResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDDeletePanDDtBySerialNameResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 14 GetCpDetList
        public CKPDGetCpDetListResponse Execute(CKPDGetCpDetListRequest request)
        {
            CKPDGetCpDetListResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.GetCpDetList,
                request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDGetCpDetListResponse>(
                        operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDGetCpDetListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                // The transport text ends up both in message, behind the prefix, and in InnerBody
                // on its own, so the raw text can be read without stripping the prefix.
                response = new CKPDGetCpDetListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 15 PickBillId
        public CKPDPickBillIdResponse Execute(CKPDPickBillIdRequest request)
        {
            CKPDPickBillIdResponse response = null;
            // PickBillId posts under its own enum member; no retry is made here, so one failed
            // post returns one failure response.
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.PickBillId,
                request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDPickBillIdResponse>(
                        operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDPickBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDPickBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 16 ChargeBillId
        /// <summary>
        /// CKPDChargeBillRequest and CKPDChargeBillResponse drop the Id that the enum member
        /// ChargeBillId keeps; this overload's signature fixes the pairing.
        /// </summary>
        public CKPDChargeBillResponse Execute(CKPDChargeBillRequest request)
        {
            CKPDChargeBillResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.ChargeBillId,
                request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDChargeBillResponse>(
                        operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDChargeBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDChargeBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
        #region 17 CheckBillId
        /// <summary>
        /// CheckBillId, like the other overloads, returns a response on every path:
        /// RESPONSE_FLAG_FAILURE is set only when the post failed or the reply could not be parsed,
        /// and otherwise flag comes from the server.
        /// </summary>
        public CKPDCheckBillResponse Execute(CKPDCheckBillRequest request)
        {
            CKPDCheckBillResponse response = null;
            HttpOperateResult operateResult = WebClientPost(CKPDMethodEnum.CheckBillId,
                request.InnerBody);
            if (operateResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKPDCheckBillResponse>(
                        operateResult.Content);
                    response.InnerBody = operateResult.Content;
                }
                catch (Exception ex)
                {
                    response = new CKPDCheckBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = operateResult.Content;
                }
            }
            else
            {
                response = new CKPDCheckBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + operateResult.Content;
                response.InnerBody = operateResult.Content;
            }
            return response;
        }
        #endregion
    }
}
