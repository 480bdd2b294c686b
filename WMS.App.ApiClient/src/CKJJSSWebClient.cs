/*
 * Calls the case-code scan service for outbound handover: sends the request's prepared JSON body
 * through WebClientPost and turns the reply into a CKJJSSDoScanCaseCodeResponse. Every outcome
 * yields a non-null response with the raw reply text in InnerBody; failures carry the failure flag
 * and code -1.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient
{
    /// <summary>出库交接（扫描箱码）客户端调用</summary>
    public class CKJJSSWebClient : BaseWebClient<CKJJSSWebClient>
    {
        /// <summary>扫描箱码</summary>
        public CKJJSSDoScanCaseCodeResponse Execute(CKJJSSDoScanCaseCodeRequest request)
        {
            CKJJSSDoScanCaseCodeResponse response = null;
            // The body is taken as is from request.InnerBody; this method does not serialize the
            // request.
            HttpOperateResult result = WebClientPost(CKJJSSMethodEnum.DoScanCaseCode, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Content that deserializes to null, such as an empty reply, makes the next
                    // line throw, so it ends in the catch branch like malformed JSON.
                    response = JsonConvert.DeserializeObject<CKJJSSDoScanCaseCodeResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Parse failures are reported as a failure response rather than an exception.
                    response = new CKJJSSDoScanCaseCodeResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new CKJJSSDoScanCaseCodeResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Transport failure: result.Content is appended to the message and also kept in
                // InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }

    /// <summary>扫描箱码请求参数</summary>
    [XmlRoot("request")]
    public class CKJJSSDoScanCaseCodeRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String ckid { get; set; }

        /// <summary>货主ID</summary>
        public String hzid { get; set; }

        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }
    }

    /// <summary>扫描箱码响应</summary>
    [XmlRoot("response")]
    public class CKJJSSDoScanCaseCodeResponse : BaseResponse
    {
        /// <summary>已交接箱数</summary>
        public String hadJJNum { get; set; }

        /// <summary>应交接箱数</summary>
        public String totalJJNum { get; set; }

        /// <summary>客户</summary>
        public String customercode { get; set; }

        /// <summary>出库单号</summary>
        public String outbillid { get; set; }

        /// <summary>同步单号</summary>
        public String syncbillid { get; set; }

        /// <summary>运输方式</summary>
        public String shippingname { get; set; }
    }
}
