/*
 * Runs the generic data query. Execute posts a GetCommonalityDataRequest to
 * GetCommonalityDataByConditions; its tableName, tablerows and tableWhere strings name the table,
 * the columns and the filter. The JSON reply is parsed into GetCommonalityDataResponse. A failed
 * transport and an unparsable reply both become a failure-flagged response with code "-1" and the
 * raw text in InnerBody, leaving CommonalityList null.
 */
using Newtonsoft.Json;
using System;
using WMS.APP.Core;
using WMS.App.ApiClient.DangAn;

namespace WMS.App.ApiClient.Query.GGCX
{
    public class GGCXWebClient : BaseWebClient<GGCXWebClient>
    {
        /// <summary>
        /// The returned object is never null; check flag before reading CommonalityList.
        /// </summary>
        public GetCommonalityDataResponse Execute(GetCommonalityDataRequest request)
        {
            GetCommonalityDataResponse response = null;
            HttpOperateResult result = WebClientPost(GGCXMethodEnum.GetCommonalityDataByConditions, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<GetCommonalityDataResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    response = new GetCommonalityDataResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }
            }
            else
            {
                response = new GetCommonalityDataResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }
            return response;
        }
    }
}
