/*
 * Wraps the style lookup and the image upload as two Execute overloads, chosen by request type.
 * Each overload posts the request's InnerBody to an SPKHMethodEnum entry through the inherited
 * WebClientPost and always returns a response object. On success that object is the parsed server
 * reply. When parsing or the post fails, it has flag RESPONSE_FLAG_FAILURE and code "-1", and the
 * raw text is kept in InnerBody.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
namespace WMS.App.ApiClient.Query.SPKH
{
    public class SPKHWebClient : BaseWebClient<SPKHWebClient>
    {
        /// <summary>
        /// 获取商品款号信息接口
        /// </summary>
        /// <param name="request">商品款号信息请求类</param>
        /// <returns>返回商品款号信息返回类</returns>
        public SPKHStyleInfoByScanResponse Execute(SPKHStyleInfoByScanRequest request)
        {
            SPKHStyleInfoByScanResponse response = null;
            HttpOperateResult result = this.WebClientPost(SPKHMethodEnum.GetStyleInfoByScan, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // StyleName, Unit and imageUrlList are matched to JSON keys by name; an
                    // imageUrlList missing from the reply stays null rather than empty.
                    response = JsonConvert.DeserializeObject<SPKHStyleInfoByScanResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    // On a parse failure the raw text is kept so the unexpected body can be
                    // inspected.
                    response = new SPKHStyleInfoByScanResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                // The prefix means "remote request error."; result.Content follows it, so a null
                // Content leaves only the prefix.
                response = new SPKHStyleInfoByScanResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
        /// <summary>
        /// 商品款号添加图片
        /// </summary>
        /// <param name="request">商品款号图片添加请求类</param>
        /// <returns>返回商品款号图片添加返回类</returns>
        public SPKHUploadPictureResponse Execute(SPKHUploadPictureRequest request)
        {
            SPKHUploadPictureResponse response = null;
            // Image upload. The outcome is read from flag and code only, because the reply type
            // adds no fields.
            HttpOperateResult result = this.WebClientPost(SPKHMethodEnum.UploadPictures, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<SPKHUploadPictureResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception e)
                {
                    response = new SPKHUploadPictureResponse();
                    response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                response = new SPKHUploadPictureResponse();
                response.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
