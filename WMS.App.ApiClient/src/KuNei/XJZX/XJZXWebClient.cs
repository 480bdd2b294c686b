/*
 * Turns each XJZX server operation into one typed call: a method posts request.InnerBody to the
 * endpoint named by an XJZXMethodEnum member, then builds the matching response type from the
 * reply with Newtonsoft JSON. Each method ends in one of three ways: the server's parsed reply, a
 * failure response when the JSON cannot become the type, or a failure response when the remote
 * call fails. Both failure responses carry RESPONSE_FLAG_FAILURE and code "-1", and all three
 * outcomes keep the raw reply in InnerBody. Most methods are Execute overloads chosen at compile
 * time by request type; the WAV bill list call is named Excute.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;
using WMS.App.ApiClient.KuNei.XJZX;


namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 线下作业接口调用类
    /// </summary>
    public class XJZXWebClient : BaseWebClient<XJZXWebClient>
    {
        #region GetSuggestBillIdList

        /// <summary>
        /// 线下作业-获取数据列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXSuggestBillListResponse Execute(XJZXSuggestBillListRequest request)
        {
            // Starts null, but each branch below assigns a new or parsed object, so the return is
            // never null; exceptions raised outside the try, such as from WebClientPost or a null
            // request, escape the method.
            XJZXSuggestBillListResponse response = null;
            // Only request.InnerBody is posted; the request's typed properties are not read here,
            // so InnerBody must already hold the serialized body before this call.
            var execResult = this.WebClientPost(XJZXMethodEnum.GetSuggestBillIdList, request.InnerBody);
            // IsSuccess only gates parsing: a parsed reply keeps whatever flag, code and message
            // the server wrote, so callers must still check flag to spot a rejected request.
            if (execResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXSuggestBillListResponse>(execResult.Content);
                    // Keeps the raw reply next to the parsed object, for logging or for members
                    // the response type does not declare.
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    // Also reached for an empty result: if Content is the JSON literal null,
                    // DeserializeObject returns null, the InnerBody assignment above throws
                    // NullReferenceException, and the failure response is built here.
                    response = new XJZXSuggestBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXSuggestBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Appends the transport's error text; if Content is null, string concatenation
                // treats it as empty and only the prefix remains.
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        /// <summary>
        /// 线下作业-获取数据列表 WAV
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXWavSuggestBillListResponse Excute(XJZXWavSuggestBillListRequest request)
        {
            // Named Excute, so it is not among the Execute overloads picked by request type; it
            // posts to GetWavSuggestBillIdList and otherwise handles the reply like the non-WAV
            // list call above.
            XJZXWavSuggestBillListResponse response = null;
         
            var execResult = this.WebClientPost(XJZXMethodEnum.GetWavSuggestBillIdList, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // By Newtonsoft's default behaviour, JSON members the type lacks are skipped
                    // and declared members absent from the JSON keep their defaults, so a partial
                    // reply still parses.
                    response = JsonConvert.DeserializeObject<XJZXWavSuggestBillListResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXWavSuggestBillListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    // Parse failure and transport failure share code "-1" and the failure flag;
                    // only message tells them apart.
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXWavSuggestBillListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion
        #region GetSugInfo

        /// <summary>
        /// 线下作业-获取线上任务
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXGetSugInfoResponse Execute(XJZXGetSugInfoRequest request)
        {
            XJZXGetSugInfoResponse response = null;
            // Posts to GetSugInfo; neither failure branch below contacts the server again, so a
            // failed call is not retried here.
            var execResult = this.WebClientPost(XJZXMethodEnum.GetSugInfo, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // Any type mismatch, for example a non-numeric string where an int member is
                    // declared, makes DeserializeObject throw, and the catch then replaces the
                    // whole reply, including a success flag the server sent, with a failure
                    // response.
                    response = JsonConvert.DeserializeObject<XJZXGetSugInfoResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXGetSugInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                // No parsing is tried when IsSuccess is false, so even a well-formed error body is
                // only echoed in message and InnerBody, not mapped to fields.
                response = new XJZXGetSugInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion
        #region GetCaseCode
        /// <summary>
        /// 线下作业-获取箱号前弹窗选项
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXGetCaseCodeResponse Execute(XJZXGetCaseCodeRequest request)
        {
            XJZXGetCaseCodeResponse response = null;
            // Posts to GetCaseCode; the reply's caseCode is a string, and the DoCaseDoneMark,
            // DoNextCaseCheck and DoScanBySkuBox4Wav requests each have a caseCode string of the
            // same name.
            var execResult = this.WebClientPost(XJZXMethodEnum.GetCaseCode, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // A reply without caseCode still parses, leaving caseCode null, so a success
                    // flag alone does not guarantee a usable code.
                    response = JsonConvert.DeserializeObject<XJZXGetCaseCodeResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXGetCaseCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXGetCaseCodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion

        #region DoScanbySkuBox

        /// <summary>
        /// 线下作业-线下盘点扫描
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXDoScanbySkuBoxResponse Execute(XJZXDoScanbySkuBoxRequest request)
        {
            XJZXDoScanbySkuBoxResponse response = null;
            // Posts to the ScanKwbySkuBox member; the enum member, not the method or region name,
            // decides which server operation runs.
            var execResult = this.WebClientPost(XJZXMethodEnum.ScanKwbySkuBox, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXDoScanbySkuBoxResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXDoScanbySkuBoxResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    // InnerBody is set on this path too, so the text that failed to parse is still
                    // available to whoever inspects the failure.
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXDoScanbySkuBoxResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }
       #endregion
        #region FinishBillId

        /// <summary>
        /// 线下作业-线上盘点单派工单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXFinishBillIdResponse Execute(XJZXFinishBillIdRequest request)
        {
            XJZXFinishBillIdResponse response = null;
            // Posts to FinishBillId; the WAV finish further down uses FinishBillId4Wav with its
            // own request type, which also carries locBillId and origBillId.
            var execResult = this.WebClientPost(XJZXMethodEnum.FinishBillId, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXFinishBillIdResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    // The message is fixed text and does not include the exception's detail; the
                    // reply body kept in InnerBody is what remains for diagnosis.
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

       #endregion
        #region ShowDiffList

        /// <summary>
        /// 线下作业-两次盘点差异查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXShowDiffListResponse Execute(XJZXShowDiffListRequest request)
        {
            XJZXShowDiffListResponse response = null;
            // Posts to ShowDiffList; which members the diff result has is set by
            // XJZXShowDiffListResponse, not by this method.
            var execResult = this.WebClientPost(XJZXMethodEnum.ShowDiffList, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // Deserialization is generic on the response type, so a member added to
                    // XJZXShowDiffListResponse is filled here with no change to this method.
                    response = JsonConvert.DeserializeObject<XJZXShowDiffListResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion

        #region SugInfoGuaQi

        /// <summary>
        /// 线下作业-获取线上任务挂起
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXSugInfoGuaQiResponse Execute(XJZXSugInfoGuaQiRequest request)
        {
            XJZXSugInfoGuaQiResponse response = null;
            // Posts to SugInfoGuaQi; its reply declares the same members as the GetWavSugInfo and
            // DoScanBySkuBox4Wav replies, such as sugSku, nextLoc, isFinished and guaQiTip, so
            // callers can read the next task the same way after any of the three.
            var execResult = this.WebClientPost(XJZXMethodEnum.SugInfoGuaQi, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // isFinished is a bool and guaQiTip an int: if the server omits them they read
                    // false and 0, which cannot be told apart from those values sent explicitly.
                    response = JsonConvert.DeserializeObject<XJZXSugInfoGuaQiResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXSugInfoGuaQiResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXSugInfoGuaQiResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion
        #region DoCaseDoneMark

        /// <summary>
        /// 线下作业-完成盘点箱号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXDoCaseDoneMarkResponse Execute(XJZXDoCaseDoneMarkRequest request)
        {
            XJZXDoCaseDoneMarkResponse response = null;
            // Posts to DoCaseDoneMark, whose reply type declares no members of its own, so the
            // outcome is read only from flag, code and message.
            var execResult = this.WebClientPost(XJZXMethodEnum.DoCaseDoneMark, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // A reply of {} parses into an object whose base fields all keep their
                    // defaults; this method does not treat that case specially.
                    response = JsonConvert.DeserializeObject<XJZXDoCaseDoneMarkResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXDoCaseDoneMarkResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXDoCaseDoneMarkResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion
        #region PickBill

        /// <summary>
        /// 线下作业-线上盘点领取
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXPickBillResponse Execute(XJZXPickBillRequest request)
        {
            XJZXPickBillResponse response = null;
            // Posts to PickBill; like DoCaseDoneMark, the reply type adds no members, so this call
            // yields status only.
            var execResult = this.WebClientPost(XJZXMethodEnum.PickBill, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXPickBillResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXPickBillResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                // Each call builds a fresh response object, so the caller owns it and no earlier
                // result is reused.
                response = new XJZXPickBillResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion
        #region DoYHAndXJBillChecking

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXDoYHAndXJBillCheckingResponse Execute(XJZXDoYHAndXJBillCheckingRequest request)
        {
            XJZXDoYHAndXJBillCheckingResponse response = null;
            // Posts to DoYHAndXJBillChecking with a request that declares only billId and userId;
            // its reply, too, carries status only.
            var execResult = this.WebClientPost(XJZXMethodEnum.DoYHAndXJBillChecking, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXDoYHAndXJBillCheckingResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    // Catching Exception covers every failure inside the try, from malformed JSON
                    // to the null-result case, but nothing thrown before it.
                    response = new XJZXDoYHAndXJBillCheckingResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXDoYHAndXJBillCheckingResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion

        #region GetWavSugInfo

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXGetWavSugInfoResponse Execute(XJZXGetWavSugInfoRequest request)
        {
            XJZXGetWavSugInfoResponse response = null;
            // Posts to GetWavSugInfo; the request declares a single member, billid, spelled in
            // lower case unlike the billId of most other requests.
            var execResult = this.WebClientPost(XJZXMethodEnum.GetWavSugInfo, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // qtyPlan, xjSkuQty, qtyPlanTotal and xjQtyTotal are strings, so Newtonsoft
                    // turns a JSON number such as 12 into "12"; callers parse them back before
                    // comparing planned and done counts.
                    response = JsonConvert.DeserializeObject<XJZXGetWavSugInfoResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXGetWavSugInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXGetWavSugInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion

        #region DoScanBySkuBox4Wav

        /// <summary>
        /// 线下作业-线下盘点扫描 WAV
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXDoScanBySkuBox4WavResponse Execute(XJZXDoScanBySkuBox4WavRequest request)
        {
            XJZXDoScanBySkuBox4WavResponse response = null;
            // Posts to DoScanBySkuBox4Wav; per the reply's member comments, it pairs the scan's
            // outcome with the next suggested sku, batch, location and running totals, so one call
            // both records a scan and returns the next task.
            var execResult = this.WebClientPost(XJZXMethodEnum.DoScanBySkuBox4Wav, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // guaQiTip is an int, so a reply that sends it as text such as "yes" fails
                    // conversion and the whole scan reply is reported here as a deserialization
                    // failure.
                    response = JsonConvert.DeserializeObject<XJZXDoScanBySkuBox4WavResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXDoScanBySkuBox4WavResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                // A transport failure leaves the caller without locBillId or the next sugSku,
                // since this branch fills only base fields.
                response = new XJZXDoScanBySkuBox4WavResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }
        #endregion
        #region DoNextCaseCheck WAV

        /// <summary>
        /// DoNextCaseCheck WAV
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXDoNextCaseCheckResponse Execute(XJZXDoNextCaseCheckRequest request)
        {
            XJZXDoNextCaseCheckResponse response = null;
            // Posts to DoNextCaseCheck; the request carries billId, sugBillId, userId and
            // caseCode, the same set as DoCaseDoneMark, and the reply is status only.
            var execResult = this.WebClientPost(XJZXMethodEnum.DoNextCaseCheck, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<XJZXDoNextCaseCheckResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXDoNextCaseCheckResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                // Built the same way as every other transport failure in this class, so shared
                // handling of code "-1" covers this call too.
                response = new XJZXDoNextCaseCheckResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            return response;
        }

        #endregion
        #region FinishBillId4Wav WAV

        /// <summary>
        /// 线下作业-线上盘点单派工单 WAV
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public XJZXFinishBillId4WavResponse Execute(XJZXFinishBillId4WavRequest request)
        {
            XJZXFinishBillId4WavResponse response = null;
            // Posts to FinishBillId4Wav; the reply is status only, so a caller confirms the finish
            // solely through flag.
            var execResult = this.WebClientPost(XJZXMethodEnum.FinishBillId4Wav, request.InnerBody);
            if (execResult.IsSuccess)
            {
                try
                {
                    // Like every parse in this class, it passes no converters or settings, relying
                    // on Newtonsoft's defaults.
                    response = JsonConvert.DeserializeObject<XJZXFinishBillId4WavResponse>(execResult.Content);
                    response.InnerBody = execResult.Content;
                }
                catch (Exception ex)
                {
                    response = new XJZXFinishBillId4WavResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = execResult.Content;
                }
            }
            else
            {
                response = new XJZXFinishBillId4WavResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + execResult.Content;
                response.InnerBody = execResult.Content;
            }
            // Every branch meets here with a non-null object; apart from the message text, the
            // object does not show whether the server was reached.
            return response;
        }

        #endregion
    }
}
