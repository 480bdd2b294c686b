/*
 * Sends the XXHB requests to a remote service, naming the endpoint with one XXHBMethodEnum member
 * per request type. Each Execute overload posts request.InnerBody through the inherited
 * WebClientPost and, on transport success, parses the reply with Json.NET. A transport failure, or
 * a reply that cannot become an object, yields a locally built response with the failure flag and
 * code "-1". The raw reply text is always copied into InnerBody.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;
namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// Overload resolution on the request type selects the endpoint; a request typed only as
    /// BaseRequest matches none of these overloads.
    /// </summary>
    public class XXHBWebClient : BaseWebClient<XXHBWebClient>
    {
        #region 获取箱任务列表

        /// <summary>
        /// Sets _response in every branch, so it never returns null; a null request throws before
        /// the try.
        /// </summary>
        public XXHBGetCaseBillIdListResponse Execute(XXHBGetCaseBillIdListRequest request)
        {
            XXHBGetCaseBillIdListResponse _response = null;

            // Posts to XXHBMethodEnum.GetCaseBillIdList.
            HttpOperateResult _result = base.WebClientPost(XXHBMethodEnum.GetCaseBillIdList, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    // A JSON null body makes this return null; the following InnerBody assignment
                    // then throws into the catch.
                    _response = JsonConvert.DeserializeObject<XXHBGetCaseBillIdListResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new XXHBGetCaseBillIdListResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new XXHBGetCaseBillIdListResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                // For example, a Content of "timeout" becomes "远程请求错误。timeout", and a null Content
                // leaves only the prefix.
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 扫箱操作

        public XXHBDoScanByBoxResponse Execute(XXHBDoScanByBoxRequest request)
        {
            XXHBDoScanByBoxResponse _response = null;

            // Posts to XXHBMethodEnum.DoScanByBox. The qty sent is whatever the request holds,
            // including zero or a negative value, since nothing here checks it.
            HttpOperateResult _result = base.WebClientPost(XXHBMethodEnum.DoScanByBox, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<XXHBDoScanByBoxResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new XXHBDoScanByBoxResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new XXHBDoScanByBoxResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 完成订单

        public XXHBFinishBillIdResponse Execute(XXHBFinishBillIdRequest request)
        {
            XXHBFinishBillIdResponse _response = null;

            // Posts to XXHBMethodEnum.FinishBillId. Since this response has no fields of its own,
            // a parsed reply differs from a local failure only in flag, code and message.
            HttpOperateResult _result = base.WebClientPost(XXHBMethodEnum.FinishBillId, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<XXHBFinishBillIdResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new XXHBFinishBillIdResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new XXHBFinishBillIdResponse();
                _response.flag = RESPONSE_FLAG_FAILURE;
                _response.code = "-1";
                _response.message = "远程请求错误。" + _result.Content;
                _response.InnerBody = _result.Content;
            }
            return _response;
        }
        #endregion

        #region 单据对照列表

        public XXHBShowDoListResponse Execute(XXHBShowDoListRequest request)
        {
            XXHBShowDoListResponse _response = null;

            // Posts to XXHBMethodEnum.ShowDoList; a non-numeric qty in any row sends the whole
            // reply to the catch.
            HttpOperateResult _result = base.WebClientPost(XXHBMethodEnum.ShowDoList, request.InnerBody);
            if (_result.IsSuccess)
            {
                try
                {
                    _response = JsonConvert.DeserializeObject<XXHBShowDoListResponse>(_result.Content);
                    _response.InnerBody = _result.Content;
                }
                catch (Exception)
                {
                    _response = new XXHBShowDoListResponse();
                    _response.flag = RESPONSE_FLAG_FAILURE;
                    _response.code = "-1";
                    _response.message = "返回结果反序列化失败";
                    _response.InnerBody = _result.Content;
                }
            }
            else
            {
                _response = new XXHBShowDoListResponse();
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
