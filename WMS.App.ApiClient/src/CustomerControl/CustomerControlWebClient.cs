/*
 * Posts a pack barcode to the GetPackBarCode endpoint and turns the reply into a
 * UCGetPackBarCodeResponse. The request's InnerBody is sent and a successful HTTP result is parsed
 * as JSON. Every failure, whether transport or parsing, becomes a response with the failure flag,
 * code "-1" and a message, so Execute never returns null. The raw reply text is copied into
 * InnerBody on every path.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.CustomerControl
{
    /// <summary>
    /// XmlRoot only affects XmlSerializer; Execute reads replies with Newtonsoft JSON, which
    /// ignores this attribute.
    /// </summary>
    [XmlRoot("request")]
    public class UCGetPackBarCodeRequest : BaseRequest
    {
        /// <summary>
        /// 箱码
        /// </summary>
        public string packBarCode { get; set; }
    }
    [XmlRoot("response")]
    public class UCGetPackBarCodeResponse : BaseResponse
    {
        /// <summary>
        /// 是否箱码
        /// </summary>
        public bool isPack { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 箱规
        /// </summary>
        public int packQty { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string BarCode { get; set; }

        public string PackUnitCode { get; set; }
        public string PackUnitName { get; set; }
        public string Volume { get; set; }
        public string Weight { get; set; }
    }
    public class CustomerControlWebClient : BaseWebClient<CustomerControlWebClient>
    {
        public UCGetPackBarCodeResponse Execute(UCGetPackBarCodeRequest request)
        {
            UCGetPackBarCodeResponse response = null;
            HttpOperateResult result = WebClientPost(CustomerControlMethodEnum.GetPackBarCode, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A body that deserializes to null makes the next line throw, and the catch
                    // below turns that into the same parse-failure response.
                    response = JsonConvert.DeserializeObject<UCGetPackBarCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new UCGetPackBarCodeResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // The message is a fixed "remote request error" prefix followed by whatever text
                // the failed result carries.
                response = new UCGetPackBarCodeResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
