/*
 * Declares the messages for four remote calls: listing bills for review, batch-checking a list of
 * barcodes, batch-accepting a list of bills, and checking a single billId. TBSHRKNoteWebClient has
 * four Execute overloads that post request.InnerBody under a TBSHRKNoteMethodEnum value. Each
 * overload parses the reply with Newtonsoft.Json and stores the raw text in InnerBody. When the
 * result is not successful or parsing throws, it returns a new response with the failure flag,
 * code "-1" and an error message instead. Two of the four response types declare no fields, so
 * their outcome lives entirely in the inherited BaseResponse members.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.TBSHRKNote
{
    [XmlRoot("request")]
    public class TBSHRKNoteGetDataListRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //保留参数
        public string params1 { get; set; }

    }


    /// <summary>
    /// notebilllist stays null, not empty, when the reply omits it; the totals are strings.
    /// </summary>
    [XmlRoot("response")]
    public class TBSHRKNoteGetDataListResponse : BaseResponse
    {
        //送货单总数
        public string billcounttotal { get; set; }

        //SKU总数
        public string skucounttotal { get; set; }

        //送货单对象
        public List<TBSHRKNoteBillIdListInfo> notebilllist { get; set; }
    }

    /// <summary>
    /// Checked is declared alongside the server fields, so Newtonsoft sets it if the reply has a
    /// matching key and otherwise leaves it false. Key matching ignores case, so qtyplan also picks
    /// up a qtyPlan key. qtyplan, qtyStock and status are ints, so a null or non-numeric value in
    /// any of them makes the whole list call fail deserialization.
    /// </summary>
    public class TBSHRKNoteBillIdListInfo
    {
        //本地行选中状态
        public bool Checked { get; set; }

        //送货单
        public string billid { get; set; }

        //10位送货单
        public string syncBillId { get; set; }

        //供应商
        public string vendor { get; set; }

        //收货日期
        public string billdate { get; set; }

        //建立日期
        public string createdate { get; set; }

        //建立人
        public string createemp { get; set; }

        //仓库码
        public string ckid { get; set; }

        //仓库名
        public string ckname { get; set; }

        //货主码
        public string hzid { get; set; }

        //货主名
        public string hzname { get; set; }

        //备注
        public string memo { get; set; }

        //总件数
        public int qtyplan { get; set; }

        //复核上架数
        public int qtyStock { get; set; }
 
        //送货单状态
        public int status { get; set; }

        //送货单状态描述
        public string statusStr { get; set; }

        //收货方式
        public string receiveway { get; set; }

        //收货方式描述
        public string receivewayStr { get; set; }

        //送货单出货类型
        public string shippingStyle { get; set; }
    }


    /// <summary>
    /// Besides the barcode list, this request carries four rule and type strings (ywlx, shfs, hbgz,
    /// shgz). Execute does not inspect any of them, so empty or null values are not rejected on the
    /// client.
    /// </summary>
    [XmlRoot("request")]
    public class TBSHRKNoteBatchCheckBillRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //业务类型：B2B B2C 退货
        public string ywlx { get; set; }

        //送货方式
        public string shfs { get; set; }

        //后补规则
        public string hbgz { get; set; }

        //爽货规则
        public string shgz { get; set; }

        //复核条码
        public List<string> checkBills { get; set; }
    }

    /// <summary>
    /// No fields; the result of a batch check is read from the inherited flag, code and message.
    /// </summary>
    [XmlRoot("response")]
    public class TBSHRKNoteBatchCheckBillResponse : BaseResponse
    { }

    /// <summary>
    /// Unlike the check request, this one carries no rule strings, only the accpetBills barcode
    /// list.
    /// </summary>
    [XmlRoot("request")]
    public class TBSHRKNoteBatchAcceptBillRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //复核条码
        public List<string> accpetBills { get; set; }
    }

    [XmlRoot("response")]
    public class TBSHRKNoteBatchAcceptBillResponse : BaseResponse
    { }


    /// <summary>
    /// Takes one billId rather than a list, and the reply returns one stockBillId.
    /// </summary>
    [XmlRoot("request")]
    public class TBTHCKNoteCheckBillRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //复核条码
        public string billId { get; set; }
    }

    /// <summary>
    /// stockBillId is null if the reply omits it or the call failed, since the failure paths never
    /// set it.
    /// </summary>
    [XmlRoot("response")]
    public class TBTHCKNoteCheckBillResponse : BaseResponse
    {
        //预约送货单
        public string stockBillId { get; set; }
    }



    /// <summary>
    /// There are four overloads, one per request type, and overload resolution by request type
    /// picks the endpoint, so a request class cannot reach another call's method enum.
    /// </summary>
    public class TBSHRKNoteWebClient : BaseWebClient<TBSHRKNoteWebClient>
    {
        /// <summary>
        /// 获取预约送货单复核列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBSHRKNoteGetDataListResponse Execute(TBSHRKNoteGetDataListRequest request)
        {
            // Assigned on every path; a null parse result throws on the InnerBody line and is
            // replaced in the catch, so callers never receive null.
            TBSHRKNoteGetDataListResponse r = null;
            // Only request.InnerBody is sent; the typed properties are not read here.
            HttpOperateResult result = WebClientPost(TBSHRKNoteMethodEnum.TBSHRKNoteGetDataList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBSHRKNoteGetDataListResponse>(result.Content);

                    // Stored even on success, so the raw JSON remains available beside the parsed
                    // rows.
                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Covers a malformed body, an int field holding null or text, and a null parse
                    // result alike.
                    r = new TBSHRKNoteGetDataListResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // A non-success result is never parsed; its Content goes into message and
                // InnerBody.
                r = new TBSHRKNoteGetDataListResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 批量复核预约送货单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBSHRKNoteBatchCheckBillResponse Execute(TBSHRKNoteBatchCheckBillRequest request)
        {
            TBSHRKNoteBatchCheckBillResponse r = null;
            // Posted under TBSHRKNoteBatchCheckBill; the response has nothing to parse beyond the
            // inherited fields.
            HttpOperateResult result = WebClientPost(TBSHRKNoteMethodEnum.TBSHRKNoteBatchCheckBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBSHRKNoteBatchCheckBillResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBSHRKNoteBatchCheckBillResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                r = new TBSHRKNoteBatchCheckBillResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 批量受理框单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBSHRKNoteBatchAcceptBillResponse Execute(TBSHRKNoteBatchAcceptBillRequest request)
        {
            TBSHRKNoteBatchAcceptBillResponse r = null;
            // Posted under TBSHRKNoteBatchAcceptBill with identical reply handling.
            HttpOperateResult result = WebClientPost(TBSHRKNoteMethodEnum.TBSHRKNoteBatchAcceptBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBSHRKNoteBatchAcceptBillResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBSHRKNoteBatchAcceptBillResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // The caller must check flag, because a failed accept returns normally with code
                // "-1".
                r = new TBSHRKNoteBatchAcceptBillResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 复核拖盘库存
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBTHCKNoteCheckBillResponse Execute(TBTHCKNoteCheckBillRequest request)
        {
            TBTHCKNoteCheckBillResponse r = null;
            // The single-bill check is posted under TBSHRKNoteMethodEnum.TBTHCKNoteCheckBill,
            // although its types carry the TBTHCK prefix.
            HttpOperateResult result = WebClientPost(TBSHRKNoteMethodEnum.TBTHCKNoteCheckBill, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBTHCKNoteCheckBillResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBTHCKNoteCheckBillResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // The hand-built failure leaves stockBillId null.
                r = new TBTHCKNoteCheckBillResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            // Returns the parsed reply or the failure response, with InnerBody holding the raw
            // text either way.
            return r;
        }
    }
}
