/*
 * Wraps seven VIP picking calls as overloads of Execute, and the compiler picks the overload from
 * the request's type. Every overload takes the same path. It posts request.InnerBody through the
 * inherited WebClientPost to its own CKZXVIPMethodEnum member. If the post succeeds, it parses the
 * reply text with JsonConvert into the matching response type. Neither a transport failure nor a
 * parse failure throws to the caller. Each comes back as a response with flag set to
 * RESPONSE_FLAG_FAILURE and code "-1", and InnerBody always holds the raw reply. The file also
 * declares two diff row types and the case-code request and response used by the GetCaseCode
 * overload.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// Has the same fields as CKZXShowDiffInfo but is a separate type, so a value of one cannot be
    /// assigned to the other without copying its fields.
    /// </summary>
    public class CKZXVIPShowDiffInfo
    {
        public string sku { get; set; }

        public string batchCode { get; set; }

        public string qtyPlan { get; set; }

        public string qtyLoc { get; set; }

        public string qtyDiff { get; set; }
    }

    /// <summary>
    /// Its capitalised Qtyloc and QtyCase rely on Newtonsoft's case-insensitive key matching, just
    /// as in CKZXShowZXDiffInfo.
    /// </summary>
    public class CKZXVIPShowZXDiffInfo
    {
        public string sku { get; set; }

        public string batchCode { get; set; }

        public string caseCode { get; set; }

        public string Qtyloc { get; set; }

        public string QtyCase { get; set; }
    }



    /// <summary>
    /// Execute posts only this object's InnerBody. The typed properties below reach the server only
    /// through whatever InnerBody returns.
    /// </summary>
    [XmlRoot("request")]
    public class GetCKZXVIPCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 出库原始单号
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 周转单单号
        /// </summary>
        public string zxBillId { get; set; }

        public string ckId { get; set; }

        public string hzId { get; set; }

        public string userId { get; set; }

        public string bizType { get; set; }

        /// <summary>
        /// 支持原容器类型（0 / 拣货箱   1 / 周转箱 ）   默认周转箱
        /// </summary>
        public string caseType { get; set; }

        /// <summary>
        /// 原周转箱编号
        /// </summary>
        public string caseCode { get; set; }

        /// <summary>
        /// 交接口
        /// </summary>
        public string swapLoc { get; set; }
    }

    /// <summary>
    /// In the failure objects Execute builds, caseCode, caseBarCode and swapLoc are never assigned,
    /// so they stay null. Check flag before using them.
    /// </summary>
    [XmlRoot("response")]
    public class GetCKZXVIPCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// 周转箱编号
        /// </summary>
        public string caseCode { get; set; }

        /// <summary>
        /// startwith C 转换成条码
        /// </summary>
        public string caseBarCode { get; set; }

        /// <summary>
        /// 交接口
        /// </summary>
        public string swapLoc { get; set; }
    }






    /// <summary>
    /// Every public method here is an Execute overload. To add a call, add a request type so that
    /// overload resolution can tell it apart, and add a matching CKZXVIPMethodEnum member.
    /// </summary>
    public class CKZXVIPWebClient : BaseWebClient<CKZXVIPWebClient>
    {

        #region 获取指定仓库拣货单下可分拣的拣货单列表
        /// <summary>
        /// 获取指定仓库拣货单下可分拣的拣货单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetCKZXVIPBillIdListResponse Execute(GetCKZXVIPBillIdListRequest request)
        {
            // Starts as null, but every branch below assigns a new object, so the method never
            // returns null.
            GetCKZXVIPBillIdListResponse response = null;
            // The body sent is request.InnerBody, not a serialisation of the typed properties. The
            // enum member chooses the server method.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.GetCKZXVIPBillIdList, request.InnerBody);
            // On this branch, flag, code and message come from the reply JSON. A reply that
            // reports a business error still passes through here, so callers must check flag as
            // well as code.
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    // Malformed JSON throws here. Content that parses to null, such as the JSON
                    // literal null, instead makes the next line throw NullReferenceException. The
                    // catch turns both cases into the same failure response.
                    response = JsonConvert.DeserializeObject<GetCKZXVIPBillIdListResponse>(webResponse.Content);
                    // Keeps the raw text so callers can read fields that the typed response does
                    // not declare.
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    // A new object replaces anything partly parsed, so no field from the failed
                    // parse survives.
                    response = new GetCKZXVIPBillIdListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    // The code is "-1", the same as on the transport branch, so only this message
                    // shows that parsing failed rather than the request.
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                // Transport failure: the reply content, if any, is not parsed, only copied.
                response = new GetCKZXVIPBillIdListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The content is appended to a fixed prefix. For example, content "timeout" gives
                // the prefix followed directly by "timeout".
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 仓库拣货,领取拣货单
        /// <summary>
        /// 仓库拣货,领取拣货单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXVIPDoSelectBillIdResponse Execute(CKZXVIPDoSelectBillIdRequest request)
        {
            CKZXVIPDoSelectBillIdResponse response = null;
            // Claims a bill through CKZXVIPMethodEnum.DoSelectBillId. The success, parse-failure
            // and transport-failure handling matches the list overload exactly.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.DoSelectBillId, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    // A parse failure here leaves the caller with no claim result, only the
                    // failure flag, code "-1" and the raw text in InnerBody.
                    response = JsonConvert.DeserializeObject<CKZXVIPDoSelectBillIdResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new CKZXVIPDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                response = new CKZXVIPDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 仓库拣货，生成周转单
        /// <summary>
        /// 仓库拣货，生成周转单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXVIPDoCreateNewZxBillIdResponse Execute(CKZXVIPDoCreateNewZxBillIdRequest request)
        {
            CKZXVIPDoCreateNewZxBillIdResponse response = null;
            // Sends the create request to CKZXVIPMethodEnum.DoCreateNewZxBillId. Each call is a
            // separate post, and no check is made here against calling it twice for the same bill.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.DoCreateNewZxBillId, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKZXVIPDoCreateNewZxBillIdResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new CKZXVIPDoCreateNewZxBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                // A failed create returns only the failure fields; every property specific to the
                // response stays at its default.
                response = new CKZXVIPDoCreateNewZxBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 仓库拣货扫描
        /// <summary>
        /// 仓库拣货扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXVIPDoScanBySkuBoxResponse Execute(CKZXVIPDoScanBySkuBoxRequest request)
        {
            CKZXVIPDoScanBySkuBoxResponse response = null;
            // Runs once per scan, so each scan costs one round trip. A failed post returns the
            // failure object straight away, and nothing is retried here.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    // Whatever counts the reply carries come straight from this parse. Nothing
                    // here adds up earlier scans.
                    response = JsonConvert.DeserializeObject<CKZXVIPDoScanBySkuBoxResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new CKZXVIPDoScanBySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                response = new CKZXVIPDoScanBySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 仓库拣货完成
        /// <summary>
        /// 仓库拣货完成
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXVIPFinishBillIdResponse Execute(CKZXVIPFinishBillIdRequest request)
        {
            CKZXVIPFinishBillIdResponse response = null;
            // Finishes the bill through CKZXVIPMethodEnum.FinishBillId. The caller learns the
            // outcome only from flag, code and message.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.FinishBillId, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKZXVIPFinishBillIdResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    // Even if the finish happened on the server, an unparseable reply is reported
                    // as a failure here. Read InnerBody to see what the server actually sent.
                    response = new CKZXVIPFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                response = new CKZXVIPFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 仓库拣货差异对比
        /// <summary>
        /// 仓库拣货差异对比
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXVIPShowDiffListResponse Execute(CKZXVIPShowDiffListRequest request)
        {
            CKZXVIPShowDiffListResponse response = null;
            // Fetches the plan-versus-scan comparison through CKZXVIPMethodEnum.ShowDiffList. Any
            // row lists are null on both failure branches.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.ShowDiffList, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<CKZXVIPShowDiffListResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new CKZXVIPShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                response = new CKZXVIPShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + webResponse.Content;
                response.InnerBody = webResponse.Content;
            }
            return response;
        }
        #endregion

        #region 获取周转箱，创建周转单原周转箱
        /// <summary>
        /// 获取周转箱，创建周转单原周转箱，
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetCKZXVIPCaseCodeResponse Execute(GetCKZXVIPCaseCodeRequest request)
        {
            GetCKZXVIPCaseCodeResponse response = null;
            // Posts to CKZXVIPMethodEnum.GetCaseCode. It is the only overload whose response type
            // is declared in this file.
            var webResponse = base.WebClientPost(CKZXVIPMethodEnum.GetCaseCode, request.InnerBody);
            if (webResponse.IsSuccess == true)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<GetCKZXVIPCaseCodeResponse>(webResponse.Content);
                    response.InnerBody = webResponse.Content;
                }
                catch (Exception ex)
                {
                    response = new GetCKZXVIPCaseCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = webResponse.Content;
                }
            }
            else
            {
                // caseCode and caseBarCode are left unset on this branch, so a caller that skips
                // the flag check gets nulls rather than an exception.
                response = new GetCKZXVIPCaseCodeResponse();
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
