/*
 * Calls the KNZX service and maps its JSON replies onto typed response objects. Each Execute
 * overload posts request.InnerBody under one KNZXMethodEnum value through the inherited
 * WebClientPost. It then parses the body with Newtonsoft.Json into the matching response type and
 * keeps the raw text in InnerBody. A failed post and a body that can't be turned into a response
 * both become failure responses with flag RESPONSE_FLAG_FAILURE and code -1 instead of exceptions.
 * KNZXAddBillResponse returns a billid, and later requests take a bill id as zxBillId or billId.
 */
using System;
using System.Collections.Generic;
using ComService;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.AppData.Services.BizApiSrv;
using WMS.APP.Core;
using WMS.APP.Toos;
using WMS.AppData.Repository;
using WMS.AppData.Entitys;
using KNZXMethodEnum = WMS.AppData.Services.BizApiSrv.EnumMethod.KNZXMethodEnum;

namespace WMS.App.ApiClient.KuNei.KNZX
{
    /// <summary>
    /// These classes carry no XmlRoot and are read as JSON; Newtonsoft falls back to a
    /// case-insensitive match when no key matches a property exactly, so billlist also fills from a
    /// key spelled billList.
    /// </summary>
    public class KNZXBillListResponse : BaseResponse
    {
        public List<KNZXBillListInfo> billlist { get; set; }
    }

    public class KNZXBillListInfo
    {
        public string billid { get; set; }
        public string casecode { get; set; }
        public string loc { get; set; }
        public string caseCodeRule { get; set; }
        public string HZID { get; set; }
        public string type { get; set; }
    }
    /// <summary>
    /// dateTime is a DateTime value, so a request that never sets it carries DateTime.MinValue
    /// rather than no value.
    /// </summary>
    public class KNZXAddBillRequest : BaseRequest
    {
        public DateTime dateTime { get; set; }
        public string ckid { get; set; }
        public string loc { get; set; }
        public string casecode { get; set; }
        public string casecoderule { get; set; }
        public string userid { get; set; }
        public string hzid { get; set; }
        public string packtype { get; set; }
    }
    public class KNZXAddBillResponse : BaseResponse
    {
        public string billid { get; set; }
    }
    /// <summary>
    /// scanQty and isScanBox are value types and go out as 0 and false when the caller leaves them
    /// unset.
    /// </summary>
    public class KNZXDoScanSkuInnerPackRequest : BaseRequest
    {

        /// <summary>
        /// 单据id
        /// </summary>
        public string zxBillId { get; set; }

        /// <summary>
        /// 箱条码
        /// </summary>
        public string casecode { get; set; }

        /// <summary>
        /// 扫描的位置
        /// </summary>
        public string scanloc { get; set; }

        public string sku { get; set; }
        /// <summary>
        /// 是否扫描箱条码
        /// </summary>
        public bool isScanBox { get; set; }
        public string batchCode { get; set; }
        //数量
        public int scanQty { get; set; }
        //箱子规则
        public string caseCodeRule { get; set; }
        //箱子类型
        public string packType { get; set; }
        //当前用户编号
        public string userid { get; set; }

    }
    public class KNZXDoScanSkuInnerPackResponse : BaseResponse
    {
        public string lastsku { get; set; }

    }
    public class KNZXCheckCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 箱条码
        /// </summary>
        public string caseCode { get; set; }


    }
    /// <summary>
    /// isTrue stays false in the failure responses that Execute builds, so a false value means
    /// nothing until flag has been checked.
    /// </summary>
    public class KNZXCheckCaseCodeResponse : BaseResponse
    {
        public bool isTrue { get; set; }


    }
    public class KNZXGetZXQtyRequest : BaseRequest
    {
        /// <summary>
        /// 单据id
        /// </summary>
        public string zxBillId { get; set; }
        /// <summary>
        /// 箱条码
        /// </summary> 
        public string caseCode { get; set; }

    }
    /// <summary>
    /// qty reads 0 both when the reply omits it and on either failure path of Execute.
    /// </summary>
    public class KNZXGetZXQtyResponse : BaseResponse
    {
        public int qty { get; set; }


    }
    public class KNZXCheckISExistsCaseCodeRequest : BaseRequest
    {
        //单据号
        public string billId { get; set; }
        //箱条码
        public string caseCode { get; set; }
    }
    /// <summary>
    /// origCaseCode is left null by the failure responses that Execute builds.
    /// </summary>
    public class KNZXCheckISExistsCaseCodeResponse : BaseResponse
    {
        //用于检查箱条码改变了 将要改成的原箱条码
        public string origCaseCode { get; set; }
    
    }
    public class KNZXCheckCaseCodeAvalibleRequest : BaseRequest
    {
        //箱条码
        public string caseCode { get; set; }
 
    }
    /// <summary>
    /// avalible stays false on failure responses, the same as a genuine unavailable answer, so
    /// check flag first.
    /// </summary>
    public class KNZXCheckCaseCodeAvalibleResponse : BaseResponse
    {
        //是否可用
        public bool avalible { get; set; }
    }
    public class KNZXShowDiffInfoRequest : BaseRequest
    {
        /// <summary>
        /// 单据id
        /// </summary>
        public string zxBillId { get; set; }
    }
    /// <summary>
    /// difflist is null when the JSON omits it or when Execute builds a failure response, so test
    /// for null before iterating.
    /// </summary>
    public class KNZXShowDiffInfoResponse : BaseResponse
    {

        public List<KNZXDiffInfo> difflist { get; set; }
    }
    public class KNZXDiffInfo
    {
        public string caseCode { get; set; }
        public string sku { get; set; }
        public int qty { get; set; }
         
    }
    public class KNZXFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 操作的用户
        /// </summary>
        public string userid { get; set; }


        /// <summary>
        /// 单据编号
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 仓库代码 
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 货主代码
        /// </summary>
        public string hzId { get; set; }

        /// <summary>
        /// 库区
        /// </summary>
        public string ckkw { get; set; }
        //箱子类型
        public string packType { get; set; }
 
    }
    /// <summary>
    /// Declares no fields of its own; the result is only the flag, code, message and InnerBody that
    /// Execute's initializers also set.
    /// </summary>
    public class KNZXFinishBillIdResponse : BaseResponse
    {
    }

    /// <summary>
    /// Gets WebClientPost and RESPONSE_FLAG_FAILURE from BaseWebClient, which takes this class
    /// itself as its type argument.
    /// </summary>
    public class KNZXWebClient : BaseWebClient<KNZXWebClient>
    {


        /// <summary>
        /// Posts to GetBillList and returns the parsed reply. Every path assigns rsp before the
        /// return, so a normal return is never null. If the body is the JSON literal null,
        /// DeserializeObject returns null, the InnerBody assignment throws NullReferenceException,
        /// and the catch turns that into a failure response as well. A reply that parses keeps
        /// whatever flag, code and message the server wrote, so callers still check flag after a
        /// successful post.
        /// </summary>
        public KNZXBillListResponse Execute(KNZXBillListRequest request)
        {
            KNZXBillListResponse rsp = null;
            // Only request.InnerBody goes on the wire, so typed request properties reach the
            // server only through whatever has filled InnerBody.
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.GetBillList, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    // Newtonsoft ignores unknown keys and leaves missing ones at their defaults,
                    // so a mismatched payload parses without error instead of reaching the catch.
                    rsp = JsonConvert.DeserializeObject<KNZXBillListResponse>(WebResult.Content);
                    // Keeps the exact reply text next to the parsed fields.
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    // Any exception during parsing lands here; the message says deserializing the
                    // returned result failed, and the raw body is still kept.
                    rsp = new KNZXBillListResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                // When WebClientPost reports no success, its Content is appended to a message that
                // begins remote request error, and is also kept in InnerBody.
                rsp = new KNZXBillListResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against AddBill; the returned billid stays null on both failure paths.
        /// </summary>
        public KNZXAddBillResponse Execute(KNZXAddBillRequest request)
        {
            KNZXAddBillResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.AddBill, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXAddBillResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXAddBillResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXAddBillResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against DoScanSkuInnerPack; lastsku stays null when either failure response is
        /// built.
        /// </summary>
        public KNZXDoScanSkuInnerPackResponse Execute(KNZXDoScanSkuInnerPackRequest request)
        {
            KNZXDoScanSkuInnerPackResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.DoScanSkuInnerPack, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXDoScanSkuInnerPackResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXDoScanSkuInnerPackResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXDoScanSkuInnerPackResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against CheckCaseCode; a failure response leaves isTrue false, which only flag
        /// tells apart from a real negative answer.
        /// </summary>
        public KNZXCheckCaseCodeResponse Execute(KNZXCheckCaseCodeRequest request)
        {
            KNZXCheckCaseCodeResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.CheckCaseCode, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXCheckCaseCodeResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXCheckCaseCodeResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXCheckCaseCodeResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against GetZXQty; qty is 0 on failure, so a zero count is meaningful only when
        /// flag shows success.
        /// </summary>
        public KNZXGetZXQtyResponse Execute(KNZXGetZXQtyRequest request)
        {
            KNZXGetZXQtyResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.GetZXQty, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXGetZXQtyResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXGetZXQtyResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXGetZXQtyResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against CheckISExistsCaseCode; origCaseCode comes back null on either failure
        /// path.
        /// </summary>
        public KNZXCheckISExistsCaseCodeResponse Execute(KNZXCheckISExistsCaseCodeRequest request)
        {
            KNZXCheckISExistsCaseCodeResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.CheckISExistsCaseCode, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXCheckISExistsCaseCodeResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXCheckISExistsCaseCodeResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXCheckISExistsCaseCodeResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against CheckCaseCodeAvalible; a failure response leaves avalible false.
        /// </summary>
        public KNZXCheckCaseCodeAvalibleResponse Execute(KNZXCheckCaseCodeAvalibleRequest request)
        {
            KNZXCheckCaseCodeAvalibleResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.CheckCaseCodeAvalible, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXCheckCaseCodeAvalibleResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXCheckCaseCodeAvalibleResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXCheckCaseCodeAvalibleResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against ShowDiffInfo; difflist is null on failure and also when the reply has
        /// no such key.
        /// </summary>
        public KNZXShowDiffInfoResponse Execute(KNZXShowDiffInfoRequest request)
        {
            KNZXShowDiffInfoResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.ShowDiffInfo, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXShowDiffInfoResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXShowDiffInfoResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXShowDiffInfoResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        /// <summary>
        /// Same flow against FinishBillId; with no fields of its own, the response's flag is the
        /// only sign of whether the bill was finished.
        /// </summary>
        public KNZXFinishBillIdResponse Execute(KNZXFinishBillIdRequest request)
        {
            KNZXFinishBillIdResponse rsp = null;
            HttpOperateResult WebResult =
                WebClientPost(KNZXMethodEnum.FinishBillId, request.InnerBody);
            if (WebResult.IsSuccess)
            {
                try
                {
                    rsp = JsonConvert.DeserializeObject<KNZXFinishBillIdResponse>(WebResult.Content);
                    rsp.InnerBody = WebResult.Content;
                }
                catch (Exception)
                {
                    rsp = new KNZXFinishBillIdResponse
                    {
                        flag = RESPONSE_FLAG_FAILURE,
                        code = "-1",
                        message = "返回结果反序列化失败",
                        InnerBody = WebResult.Content
                    };
                }
            }
            else
            {
                rsp = new KNZXFinishBillIdResponse
                {
                    flag = RESPONSE_FLAG_FAILURE,
                    code = "-1",
                    message = "远程请求错误。" + WebResult.Content,
                    InnerBody = WebResult.Content
                };
            }
            return rsp;
        }
        
    }
}
