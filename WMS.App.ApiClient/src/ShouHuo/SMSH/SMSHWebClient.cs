/*
 * Holds the response, item and request types for a scanning-based receiving flow, plus
 * SMSHWebClient, which sends them. The client has one Execute overload per request type. C#
 * chooses the overload from the request's static type at compile time, and each overload names one
 * SMSHMethodEnum member. Every overload posts request.InnerBody through the inherited
 * WebClientPost and parses the JSON reply into the matching response type. On a transport or parse
 * failure, it returns a locally built response flagged as failure with code "-1". The select and
 * create responses return a stockbillid under the same field name that the scan, case-code and
 * finish requests carry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.SMSH
{
    /// <summary>
    /// The counts are strings, and the list stays null unless the reply includes it.
    /// </summary>
    [XmlRootAttribute("response")]
    public class SMSHGetNotPurBillIdListResponse : BaseResponse
    {
        public string billcounttotal { get; set; }

        public string skucounttotal { get; set; }

        public List<SMSHNotPurBillIdListInfo> notbilllist { get; set; }
    }

    /// <summary>
    /// This has the same fields as MPSHNotPurBillIdListInfo minus InBlackList, InBlackReason and
    /// origCKID, so the two flows cannot share one list item type.
    /// </summary>
    public class SMSHNotPurBillIdListInfo
    {
        public string billid{ get; set; }
        public string syncbillid { get; set; }
        public string billdate { get; set; }
        public string createdate { get; set; }
        public string createemp{ get; set; }
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string memo { get; set; }
        public string planskutotalnum { get; set; }
        public string plancasetotalnum { get; set; }
    }

    public class SMSHDoSelectBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }//收货仓库代码
        public string hzid { get; set; }//货主ID
        public string billid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// Unlike the MPSH counterpart, this carries qtyplantotal and qtyintotal instead of
    /// WHlocationCode, so totals come back together with the selection.
    /// </summary>
    public class SMSHDoSelectBillIdResponse : BaseResponse
    {
        public List<string> stocklist { get; set; }
        public string stockbillid { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
    }

    public class SMSHDoCreateNewStockBillIdRequest :  BaseRequest
    {
        public string ckid { get; set; }//收货仓库代码
        public string hzid { get; set; }//货主ID
        public string billid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// Creating a new stockbillid also returns the two totals, so the caller gets them on this path
    /// as well as on the select path.
    /// </summary>
    public class SMSHDoCreateNewStockBillIdResponse : BaseResponse
    {
        public string stockbillid { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
    }


    [XmlRootAttribute("request")]
    public class SMSHDoScanBySkuBoxRequest : BaseRequest
    {
        public string stockbillid { get; set; } //收货单号
        public string billid { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public bool isScanBox { get; set; }//true扫箱号、false扫sku
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// A request whose qty is not set sends 0.
        /// </summary>
        public int qty { get; set; }
        public string memo { get; set; }//厂家箱号
        public bool isSkuBatch { get; set; }//true启用批次日期，false未启用
        public bool isUnicode { get; set; }//true启用流水号保存为唯一码，false未启用保存为sku
        public bool isFollowUnicode { get; set; }//true启用流水号保存为箱号，false未启用新建箱号
        public string uniCode { get; set; }//流水号
    }

    [XmlRootAttribute("response")]
    public class SMSHDoScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// All quantities here are strings, unlike the int qty sent in the request. Compare them
        /// only after parsing, and treat null as "not returned".
        /// </summary>
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string lastsku { get; set; }
        public string warnMessage { get; set; }//提示信息
    }

    [XmlRootAttribute("request")]
    public class SMSHFinishBillIdRequest : BaseRequest
    {
        public string stockbillid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }

    [XmlRootAttribute("response")]
    public class SMSHFinishBillIdResponse : BaseResponse
    {
     
    }

    [XmlRootAttribute("request")]
    public class SMSHShowDiffListRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
    }

    [XmlRootAttribute("response")]
    public class SMSHShowDiffListResponse : BaseResponse
    {
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string qtydifftotal { get; set; }
        public List<SMSHShowDiffInfo> difflist { get; set; }
    }

    /// <summary>
    /// Beyond the MPSH diff item, this adds style, size and colour codes with their names, all as
    /// strings that stay null when absent.
    /// </summary>
    public class SMSHShowDiffInfo
    {
        public string sku { get; set; }
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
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
    /// This has no sku, isScanBox, memo or uniCode fields. The case being scanned is identified by
    /// caseCode, plus batch and quantity.
    /// </summary>
    [XmlRootAttribute("request")]
    public class SMSHDoScanCaseCodeRequest : BaseRequest
    {
        public string stockbillid { get; set; } //收货单号
        public string billid { get; set; }
        public string userid { get; set; }
        public string shkw { get; set; }
        public string caseCode { get; set; }
        public string batchcode { get; set; }
        public int qty { get; set; }
        public bool isSkuBatch { get; set; }//true启用批次日期，false未启用
    }

    [XmlRootAttribute("response")]
    public class SMSHDoScanCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// This has the same fields as SMSHDoScanBySkuBoxResponse except warnMessage, so a
        /// case-code scan reply has no dedicated warning text.
        /// </summary>
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        public string qtyplantotal { get; set; }
        public string qtyintotal { get; set; }
        public string lastsku { get; set; }
    }

    /// <summary>
    /// The seven Execute overloads differ only in request type, response type and SMSHMethodEnum
    /// member. The parse and failure handling is copied into each, so a change to it must be made
    /// seven times.
    /// </summary>
    public class SMSHWebClient : BaseWebClient<SMSHWebClient>
    {
        /// <summary>
        /// The request type fixes which server method is called, so passing a request through a
        /// variable of a base type would not compile against these overloads. Every path assigns
        /// ret, so the caller gets a non-null response whenever WebClientPost returns a result.
        /// </summary>
        public SMSHGetNotPurBillIdListResponse Execute(SMSHGetNotPurBillIdListRequest request)
        {
            SMSHGetNotPurBillIdListResponse ret = null;
            // Only request.InnerBody is posted; the typed properties are not read in this method.
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.GetNotPurBillIdList, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    // If the reply is empty or the literal null, deserialization yields null.
                    // Setting InnerBody on it then throws inside the try, so that case also ends
                    // as a failure response.
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHGetNotPurBillIdListResponse>(jsonContent.Content);
                    // The raw reply is kept alongside the parsed object, so fields this class does
                    // not declare stay reachable.
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    // The parse exception is discarded. Only the fixed message, code "-1" and the
                    // raw body are left for diagnosis.
                    ret = new SMSHGetNotPurBillIdListResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHGetNotPurBillIdListResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                // The fixed prefix is followed by whatever jsonContent.Content holds on failure,
                // so the user sees the transport's own text.
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }

        /// <summary>
        /// This posts under DoSelectBillId. The stocklist and totals in the reply stay null if the
        /// server leaves them out.
        /// </summary>
        public SMSHDoSelectBillIdResponse Execute(SMSHDoSelectBillIdRequest request)
        {
            SMSHDoSelectBillIdResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.DoSelectBillId, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHDoSelectBillIdResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new SMSHDoSelectBillIdResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHDoSelectBillIdResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }
        /// <summary>
        /// This posts under DoCreateNewStockBillId with the same four request fields as the select
        /// call.
        /// </summary>
        public SMSHDoCreateNewStockBillIdResponse Execute(SMSHDoCreateNewStockBillIdRequest request)
        {
            SMSHDoCreateNewStockBillIdResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.DoCreateNewStockBillId, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHDoCreateNewStockBillIdResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new SMSHDoCreateNewStockBillIdResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHDoCreateNewStockBillIdResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }


        /// <summary>
        /// This posts under DoScanBySkuBox. Only members declared on SMSHDoScanBySkuBoxResponse or
        /// BaseResponse are mapped, and anything else survives only in InnerBody.
        /// </summary>
        public SMSHDoScanBySkuBoxResponse Execute(SMSHDoScanBySkuBoxRequest request)
        {
            SMSHDoScanBySkuBoxResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.DoScanBySkuBox, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHDoScanBySkuBoxResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new SMSHDoScanBySkuBoxResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHDoScanBySkuBoxResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }

        /// <summary>
        /// This posts under FinishBillId.
        /// </summary>
        public SMSHFinishBillIdResponse Execute(SMSHFinishBillIdRequest request)
        {
            SMSHFinishBillIdResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.FinishBillId, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    // SMSHFinishBillIdResponse declares no members of its own, so a successful
                    // parse fills only BaseResponse members. Any other content of the reply
                    // remains only in InnerBody.
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHFinishBillIdResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new SMSHFinishBillIdResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHFinishBillIdResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }

        /// <summary>
        /// This posts under ShowDiffList. The request carries only billid and userid, not a
        /// stockbillid.
        /// </summary>
        public SMSHShowDiffListResponse Execute(SMSHShowDiffListRequest request)
        {
            SMSHShowDiffListResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.ShowDiffList, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    // difflist stays null when the reply has no such key, so callers should check
                    // it before iterating.
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHShowDiffListResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new SMSHShowDiffListResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHShowDiffListResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }

        /// <summary>
        /// This posts under DoScanCaseCode. The reply type has the same quantity fields as the SKU
        /// scan reply, so the same display code can read either.
        /// </summary>
        public SMSHDoScanCaseCodeResponse Execute(SMSHDoScanCaseCodeRequest request)
        {
            SMSHDoScanCaseCodeResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(SMSHMethodEnum.DoScanCaseCode, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<SMSHDoScanCaseCodeResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new SMSHDoScanCaseCodeResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new SMSHDoScanCaseCodeResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }
    }
}
