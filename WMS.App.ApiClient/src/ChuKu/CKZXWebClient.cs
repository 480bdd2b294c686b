/*
 * Sends the CKZX requests to a remote service and turns each reply into a typed response object.
 * Each Execute overload posts the request's InnerBody through the inherited WebClientPost, naming
 * the endpoint with one CKZXMethodEnum member. If the transport succeeds, the reply is parsed with
 * Json.NET. If the transport fails, or the reply cannot be turned into an object, a failure
 * response is built locally instead. In every case the raw reply text is copied into InnerBody,
 * and the class declares no fields of its own.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;
using WMS.App.ApiClient.ChuKu;
namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// The overloads differ only by request type, so the compiler picks the endpoint from the
    /// static type of the argument. Each request type here maps to exactly one CKZXMethodEnum
    /// member.
    /// </summary>
    public class CKZXWebClient : BaseWebClient<CKZXWebClient>
    {

        #region 获取出库播种播种计划接口
        /// <summary>
        /// 执行获取播种计划
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetCKZXBillIdListResponse Execute(GetCKZXBillIdListRequest request)
        {
            // Stays null only until one of the three branches below assigns it, so the method
            // never returns null.
            GetCKZXBillIdListResponse _response = null;

            // request.InnerBody is read before the try, so a null request throws here instead of
            // becoming a failure response. Any exception WebClientPost throws is not caught
            // either.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.GetCKZXBillIdList, request.InnerBody);
            // Only a successful transport result is parsed. Otherwise Content is treated as error
            // text.
            if (_result.IsSuccess)
            {
                try
                {
                    // Json.NET matches JSON keys to properties case-insensitively and ignores
                    // unknown keys. A body of JSON null yields null, so the next line throws and
                    // the catch below builds the failure response.
                    _response = JsonConvert.DeserializeObject<GetCKZXBillIdListResponse>(_result.Content);
                    // Keeps the raw reply next to the parsed fields.
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    // Reached for malformed JSON, a value that cannot be converted to a property's
                    // type, or a null parse result. The exception itself is dropped and only the
                    // fixed message remains.
                    _response = new GetCKZXBillIdListResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    // The unparsed reply is still kept, so the text that failed to parse can be
                    // inspected.
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                // Transport failures get the same flag and code "-1" as parse failures; only
                // message tells the two apart.
                _response = new GetCKZXBillIdListResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                // Content is appended as the detail: a Content of "timeout" gives
                // "远程请求错误。timeout". A null Content leaves just the prefix, since C# concatenation
                // treats null as empty.
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
        #region 执行选定播种单操作
        /// <summary>
        /// 执行选定播种单操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXDoSelectBillIdResponse Execute(CKZXDoSelectBillIdRequest request)
        {
            CKZXDoSelectBillIdResponse _response = null;

            // Same flow as the plan query, aimed at CKZXMethodEnum.DoSelectBillId.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.DoSelectBillId, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    // Fields of CKZXDoSelectBillIdResponse absent from the JSON keep their
                    // defaults rather than causing an error.
                    _response = JsonConvert.DeserializeObject<CKZXDoSelectBillIdResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new CKZXDoSelectBillIdResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new CKZXDoSelectBillIdResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
        #region 执行分配新中订单并选定
        /// <summary>
        /// 执行分配新中订单并选定
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXDoCreateNewZxBillIdResponse Execute(CKZXDoCreateNewZxBillIdRequest request)
        {
            CKZXDoCreateNewZxBillIdResponse _response = null;

            // Posts to CKZXMethodEnum.DoCreateNewZxBillId; the reply is handled exactly like the
            // calls above.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.DoCreateNewZxBillId, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<CKZXDoCreateNewZxBillIdResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new CKZXDoCreateNewZxBillIdResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new CKZXDoCreateNewZxBillIdResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
        #region 执行扫码播种操作
        /// <summary>
        /// 执行扫码播种操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXDoScanBySkuBoxResponse Execute(CKZXDoScanBySkuBoxRequest request)
        {
            CKZXDoScanBySkuBoxResponse _response = null;

            // Posts the scan request to CKZXMethodEnum.DoScanBySkuBox. Each call is a separate
            // round trip, so every scan waits for its own reply.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.DoScanBySkuBox, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<CKZXDoScanBySkuBoxResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new CKZXDoScanBySkuBoxResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new CKZXDoScanBySkuBoxResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
        #region 执行完成订单操作
        /// <summary>
        /// 执行完成订单操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXFinishBillIdResponse Execute(CKZXFinishBillIdRequest request)
        {
            CKZXFinishBillIdResponse _response = null;

            // Posts to CKZXMethodEnum.FinishBillId; a parse or transport failure returns code "-1"
            // rather than throwing.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.FinishBillId, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<CKZXFinishBillIdResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new CKZXFinishBillIdResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new CKZXFinishBillIdResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
        #region 读取当前播种单的客户播种差异列表
        /// <summary>
        /// 读取当前播种单的客户播种差异列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXShowDiffListResponse Execute(CKZXShowDiffListRequest request)
        {
            CKZXShowDiffListResponse _response = null;

            // Posts to CKZXMethodEnum.ShowDiffList and parses the reply into
            // CKZXShowDiffListResponse.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.ShowDiffList, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<CKZXShowDiffListResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new CKZXShowDiffListResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new CKZXShowDiffListResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion


        #region 获取箱码
        /// <summary>
        /// 执行获取箱码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetCKZXCaseCodeResponse Execute(GetCKZXCaseCodeRequest request)
        {
            GetCKZXCaseCodeResponse _response = null;

            // Posts to CKZXMethodEnum.GetCaseCode. The enum member name differs from the request
            // type name, so match them by this line, not by naming.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.GetCaseCode, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<GetCKZXCaseCodeResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new GetCKZXCaseCodeResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new GetCKZXCaseCodeResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion
        #region 完成箱操作
        /// <summary>
        /// 执行完成箱操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CKZXCaseCompleteResponse Execute(CKZXCaseCompleteRequest request)
        {
            CKZXCaseCompleteResponse _response = null;

            // Posts to CKZXMethodEnum.CaseComplete; error handling is identical to the other
            // overloads.
            HttpOperateResult _result = base.WebClientPost(CKZXMethodEnum.CaseComplete, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<CKZXCaseCompleteResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new CKZXCaseCompleteResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new CKZXCaseCompleteResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

    }
}
