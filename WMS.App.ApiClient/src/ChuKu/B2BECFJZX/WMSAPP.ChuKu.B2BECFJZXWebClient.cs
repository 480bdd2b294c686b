/*
 * Sends a case-based variant of the warehouse scan calls to a remote service. Requests carry a
 * case code and up to three linked bill identifiers. Each of the six Execute overloads posts the
 * request's InnerBody to the endpoint chosen by a B2BECFJZXMethodEnum value. The bill-id scan
 * reply returns WavBillId, DisBillId and YHBillId; the SKU scan, finish, diff-list and case-done
 * requests take some or all of these back, so the caller threads them from one call to the next.
 * Replies are read with Json.NET into the matching response type. A failed remote call or an
 * unreadable reply becomes a locally built failure response with code "-1", and the raw reply text
 * is kept in InnerBody either way.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu.B2BECFJZX
{
    /// <summary>
    /// b2bECFJZX数据实体
    /// </summary>
    public class B2BECFJZXDataEntity
    {
        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJZXDoScanBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 货主ID
            /// </summary>
            public string hzid { get; set; }

            /// <summary>
            /// 用户登录名称
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 领取码
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 业务编码
            /// </summary>
            public string biztype { get; set; }
        }

        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJZXDoScanBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 波次备货单号
            /// </summary>
            public string WavBillId { get; set; }

            /// <summary>
            /// 中间表单号
            /// </summary>
            public string DisBillId { get; set; }

            /// <summary>
            /// 逻辑仓逻辑库主备货单ID
            /// </summary>
            public string YHBillId { get; set; }
        }


        /// <summary>
        /// 根据SKU绑定拣取任务明细
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJZXDoScanSkuRequest : BaseRequest
        {
            /// <summary>
            /// 仓库ID
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 逻辑仓逻辑库备货单ID
            /// </summary>
            public string yhBillId { get; set; }

            /// <summary>
            /// 波次备货单号
            /// </summary>
            public string wavBillId { get; set; }

            /// <summary>
            /// 中间表单号
            /// </summary>
            public string disBillId { get; set; }

            /// <summary>
            /// Sku条码
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 货号
            /// </summary>
            public string batchCode { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int qty { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }

            /// <summary>
            /// 箱子码或周转箱码
            /// </summary>
            public string caseCode { get; set; }

            /// <summary>
            /// 是否是新箱子
            /// </summary>
            public bool isNewCase { get; set; }

            /// <summary>
            /// 拣取类型
            /// </summary>
            public string pickType { get; set; }

            /// <summary>
            /// 扫描类型（true=扫描，false=按键）
            /// </summary>
            public bool scanType { get; set; }

            /// <summary>
            /// 箱子类型
            /// </summary>
            public string caseType { get; set; }
        }

        /// <summary>
        /// 根据SKU绑定拣取任务明细
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJZXDoScanSkuResponse : BaseResponse
        {
            /// <summary>
            /// 储位
            /// </summary>
            public string cellNo { get; set; }

            /// <summary>
            /// 计划数量
            /// </summary>
            public string qtyPlan { get; set; }

            /// <summary>
            /// 复核数量
            /// </summary>
            public string qtyScan { get; set; }

            /// <summary>
            /// Sku
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 所有数量是否完成
            /// </summary>
            public string isFJDone { get; set; }

            /// <summary>
            /// 箱子码
            /// </summary>
            public string caseCode { get; set; }

            /// <summary>
            /// 是否已经扫描过指定的箱子码
            /// </summary>
            public bool isExistCase { get; set; }

            /// <summary>
            /// 箱子中Sku的计划数量
            /// </summary>
            public string curQtyPlan { get; set; }

            /// <summary>
            /// 箱子中Sku的复核数量
            /// </summary>
            public string curQtyPick { get; set; }

            /// <summary>
            /// 订单单据号
            /// </summary>
            public string outBillId { get; set; }

        }

        /// <summary>
        /// 单据备货完成
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJZXDoFinishBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 逻辑仓逻辑库备货单ID
            /// </summary>
            public string yhBillId { get; set; }

            /// <summary>
            /// 中间表单号
            /// </summary>
            public string disBillId { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }
        }

        /// <summary>
        /// 单据备货完成
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJZXDoFinishBillIdResponse : BaseResponse
        {
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJZXShowDiffListRequest : BaseRequest
        {
            /// <summary>
            /// 波次备货单号
            /// </summary>
            public string wavBillId { get; set; }

            /// <summary>
            /// 逻辑仓逻辑库备货单ID
            /// </summary>
            public string yhBillId { get; set; }

            /// <summary>
            /// 中间表单号
            /// </summary>
            public string disBillId { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJZXShowDiffListResponse : BaseResponse
        {
            /// <summary>
            /// Public fields rather than properties. Json.NET fills them from the reply in the same
            /// way as the properties.
            /// </summary>
            public string qtyPlanTotal;   //计划总数量
            /// <summary>
            /// Totals are plain strings, so comparing the plan total with the scanned total means
            /// parsing both. A missing key leaves null.
            /// </summary>
            public string qtyPickTotal;   //复核总数量
            /// <summary>
            /// The shortage total is taken as sent and is not checked against plan minus scanned.
            /// For example, "10", "7" and "3" pass through unchanged.
            /// </summary>
            public string qtyDiffTotal;   //少货总数量

            /// <summary>
            /// 少货信息
            /// </summary>
            public List<B2BECFJZXShowDiffInfo> difflist { get; set; }
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        public class B2BECFJZXShowDiffInfo
        {
            /// <summary>
            /// 波次备货单号
            /// </summary>
            public string wavBillId { get; set; }

            /// <summary>
            /// 储位
            /// </summary>
            public string cellNo { get; set; }

            /// <summary>
            /// 客户储位
            /// </summary>
            public string customerCellNo { get; set; }

            /// <summary>
            /// 订单单据号
            /// </summary>
            public string outBillId { get; set; }

            /// <summary>
            /// 货品名称
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 计划数量 
            /// </summary>
            public string qtyPlan { get; set; }

            /// <summary>
            /// 复核数量 
            /// </summary>
            public string qtyScan { get; set; }

            /// <summary>
            /// 缺少数量
            /// </summary>
            public string qtyDiff { get; set; }

            /// <summary>
            /// 款式编码
            /// </summary>
            public string style { get; set; }

            /// <summary>
            /// 款式名称
            /// </summary>
            public string styleName { get; set; }

            /// <summary>
            /// 尺码编码
            /// </summary>
            public string size { get; set; }

            /// <summary>
            /// 尺码名称
            /// </summary>
            public string sizeName { get; set; }

            /// <summary>
            /// 颜色
            /// </summary>
            public string clr { get; set; }

            /// <summary>
            /// 颜色名称
            /// </summary>
            public string clrName { get; set; }
        }

        /// <summary>
        /// 箱标完成确认
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJZXDoCaseDoneMarkRequest : BaseRequest
        {
            /// <summary>
            /// 逻辑仓逻辑库备货单ID
            /// </summary>
            public string yhBillId { get; set; }

            /// <summary>
            /// 中间表单号
            /// </summary>
            public string disBillId { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userId { get; set; }

            /// <summary>
            /// 箱子码
            /// </summary>
            public string caseCode { get; set; }
        }

        /// <summary>
        /// 箱标完成确认
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJZXDoCaseDoneMarkResponse : BaseResponse
        {
        }

        /// <summary>
        /// 打印箱标获取要打印信息
        /// </summary>
        [XmlRoot("request")]
        public class B2BECFJZXGetCaseInfoRequest : BaseRequest
        {
            /// <summary>
            /// 中间表单号
            /// </summary>
            public string stockbillid { get; set; }

            /// <summary>
            /// 逻辑仓逻辑库备货单ID
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 用户Id
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 箱子码
            /// </summary>
            public string casecode { get; set; }

            /// <summary>
            /// 出库仓
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 单据类型
            /// </summary>
            public string billType { get; set; }
        }

        /// <summary>
        /// 打印箱标获取要打印信息
        /// </summary>
        [XmlRoot("response")]
        public class B2BECFJZXGetCaseInfoResponse : BaseResponse
        {
            /// <summary>
            /// 箱码
            /// </summary>
            public string CaseBarcode { get; set; }

            /// <summary>
            /// 箱号
            /// </summary>
            public int CaseNo { get; set; }

            /// <summary>
            /// 包裹件数
            /// </summary>
            public int QtyPack { get; set; }

            /// <summary>
            /// 打印日期
            /// </summary>
            public string PrintDate { get; set; }

            /// <summary>
            /// 客户
            /// </summary>
            public string CustomerName { get; set; }

            /// <summary>
            /// 收货人
            /// </summary>
            public string ReceiveName { get; set; }

            /// <summary>
            /// 电话
            /// </summary>
            public string Tel { get; set; }

            /// <summary>
            /// 送货地址
            /// </summary>
            public string ReceiveAddress1 { get; set; }

            /// <summary>
            /// 省份
            /// </summary>
            public string Province { get; set; }
        }
    }

    /// <summary>
    /// b2bECFJZX WebClient客户端
    /// </summary>
    public class B2BECFJZXWebClient : BaseWebClient<B2BECFJZXWebClient>
    {
        /// <summary>
        /// 根据领取码获取详细信息
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJZXDataEntity.B2BECFJZXDoScanBillIdResponse Execute(B2BECFJZXDataEntity.B2BECFJZXDoScanBillIdRequest request)
        {
            // Starts null, but every branch replaces it, so the method never returns null unless
            // WebClientPost throws.
            B2BECFJZXDataEntity.B2BECFJZXDoScanBillIdResponse response = null;
            // Posts InnerBody to DoScanBillId. The typed properties ckid, hzid, userid, billid and
            // biztype are not read here, so the payload must already be in InnerBody.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJZXMethodEnum.DoScanBillId, request.InnerBody);

            // IsSuccess separates a failed remote call from a reply that arrived; only the second
            // is parsed.
            if (httpResult.IsSuccess)
            {
                try
                {
                    // Json.NET matches keys by exact name first and then case-insensitively, so a
                    // reply key such as wavBillId still fills WavBillId. The XmlRoot attribute
                    // plays no part in this step.
                    response = JsonConvert.DeserializeObject<B2BECFJZXDataEntity.B2BECFJZXDoScanBillIdResponse>(httpResult.Content);
                    // Keeps the raw reply text alongside the parsed values.
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A parse exception, or a null result that makes the line above throw, ends up
                    // here as a failure response.
                    response = new B2BECFJZXDataEntity.B2BECFJZXDoScanBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    // The same "-1" code is used for both local failure kinds; only message tells
                    // them apart.
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                // Remote failure path. Nothing from the reply is parsed.
                response = new B2BECFJZXDataEntity.B2BECFJZXDoScanBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The content follows the fixed prefix. For example, a Content of "timeout" gives
                // "远程请求错误。timeout".
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            // On success, the three identifiers are what the later overloads need. A failure
            // response leaves all three null.
            return response;
        }

        /// <summary>
        /// 根据SKU绑定拣取任务明细
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJZXDataEntity.B2BECFJZXDoScanSkuResponse Execute(B2BECFJZXDataEntity.B2BECFJZXDoScanSkuRequest request)
        {
            B2BECFJZXDataEntity.B2BECFJZXDoScanSkuResponse response = null;
            // Posts to DoScanSku. The case code, the isNewCase flag and the three bill identifiers
            // reach the service only through InnerBody.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJZXMethodEnum.DoScanSku, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // isExistCase is a bool. A value Json.NET cannot read as a boolean throws
                    // here, and the call then reports a parse failure instead of a partial result.
                    response = JsonConvert.DeserializeObject<B2BECFJZXDataEntity.B2BECFJZXDoScanSkuResponse>(httpResult.Content);
                    // The raw reply is kept, so keys outside the declared members are still
                    // available.
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A failure response has null caseCode, curQtyPlan and curQtyPick, and
                    // isExistCase is false by default. That false looks like a valid answer unless
                    // flag or code is checked first.
                    response = new B2BECFJZXDataEntity.B2BECFJZXDoScanSkuResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJZXDataEntity.B2BECFJZXDoScanSkuResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Same remote failure handling as the other overloads.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            // Returns either the per-case counts for the scanned SKU or a failure marked by code
            // "-1".
            return response;
        }

        /// <summary>
        /// 单据备货完成
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJZXDataEntity.B2BECFJZXDoFinishBillIdResponse Execute(B2BECFJZXDataEntity.B2BECFJZXDoFinishBillIdRequest request)
        {
            B2BECFJZXDataEntity.B2BECFJZXDoFinishBillIdResponse response = null;
            // Posts to DoFinishBillId. The request carries yhBillId and disBillId, both taken from
            // the bill-id scan reply.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJZXMethodEnum.DoFinishBillId, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // No members are declared on this response type, so only base members such as
                    // flag, code and message are filled.
                    response = JsonConvert.DeserializeObject<B2BECFJZXDataEntity.B2BECFJZXDoFinishBillIdResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // On failure, flag, code and message are the only signal the caller receives.
                    response = new B2BECFJZXDataEntity.B2BECFJZXDoFinishBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJZXDataEntity.B2BECFJZXDoFinishBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // The remote content is appended so that the reason for the failed finish is
                // visible.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 获取少货查看列表
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJZXDataEntity.B2BECFJZXShowDiffListResponse Execute(B2BECFJZXDataEntity.B2BECFJZXShowDiffListRequest request)
        {
            B2BECFJZXDataEntity.B2BECFJZXShowDiffListResponse response = null;
            // Posts to ShowDiffList. The request can carry all three bill identifiers.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJZXMethodEnum.ShowDiffList, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // difflist entries become B2BECFJZXShowDiffInfo objects, including
                    // customerCellNo. If the key is absent, the list stays null rather than empty.
                    response = JsonConvert.DeserializeObject<B2BECFJZXDataEntity.B2BECFJZXShowDiffListResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A failure response has null totals and a null difflist, so callers that
                    // iterate the list need a null check.
                    response = new B2BECFJZXDataEntity.B2BECFJZXShowDiffListResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJZXDataEntity.B2BECFJZXShowDiffListResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Same remote failure handling: fixed prefix plus content, code "-1".
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 箱标完成确认
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJZXDataEntity.B2BECFJZXDoCaseDoneMarkResponse Execute(B2BECFJZXDataEntity.B2BECFJZXDoCaseDoneMarkRequest request)
        {
            B2BECFJZXDataEntity.B2BECFJZXDoCaseDoneMarkResponse response = null;
            // Posts to DoCaseDoneMark. The case code in InnerBody identifies which case is being
            // confirmed.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJZXMethodEnum.DoCaseDoneMark, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // This response type declares no members, so the result of the confirmation is
                    // read from the base members only.
                    response = JsonConvert.DeserializeObject<B2BECFJZXDataEntity.B2BECFJZXDoCaseDoneMarkResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A failed parse here does not tell the caller whether the case was marked on
                    // the service side. InnerBody holds whatever text came back.
                    response = new B2BECFJZXDataEntity.B2BECFJZXDoCaseDoneMarkResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJZXDataEntity.B2BECFJZXDoCaseDoneMarkResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Remote failure; the content is appended to the fixed prefix.
                response.message = "远程请求错误。" + httpResult.Content;
                response.InnerBody = httpResult.Content;
            }

            return response;
        }

        /// <summary>
        /// 打印箱标获取要打印信息
        /// </summary>
        /// <param name="request">请求</param>
        /// <returns></returns>
        public B2BECFJZXDataEntity.B2BECFJZXGetCaseInfoResponse Execute(B2BECFJZXDataEntity.B2BECFJZXGetCaseInfoRequest request)
        {
            B2BECFJZXDataEntity.B2BECFJZXGetCaseInfoResponse response = null;
            // Posts to GetCaseInfo. This request's properties use lower-case names such as
            // stockbillid and casecode, but only InnerBody is sent.
            HttpOperateResult httpResult = this.WebClientPost(B2BECFJZXMethodEnum.GetCaseInfo, request.InnerBody);

            if (httpResult.IsSuccess)
            {
                try
                {
                    // CaseNo and QtyPack are ints. A numeric string such as "3" converts to 3, but
                    // text like "A1" throws and makes the whole call a parse failure. A missing
                    // key leaves 0.
                    response = JsonConvert.DeserializeObject<B2BECFJZXDataEntity.B2BECFJZXGetCaseInfoResponse>(httpResult.Content);
                    response.InnerBody = httpResult.Content;
                }
                catch (Exception ex)
                {
                    // A failure response has CaseNo and QtyPack at 0 and the label text fields
                    // null, which can look like real values if flag is not checked.
                    response = new B2BECFJZXDataEntity.B2BECFJZXGetCaseInfoResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = httpResult.Content;
                }
            }
            else
            {
                response = new B2BECFJZXDataEntity.B2BECFJZXGetCaseInfoResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + httpResult.Content;
                // Same remote failure handling as the other overloads.
                response.InnerBody = httpResult.Content;
            }

            // Returns the label data or a failure marked by code "-1", with the raw reply in
            // InnerBody in both cases.
            return response;
        }
    }
}
