/*
 * Sends each archive request to the remote method picked by a HelperMethodEnum member and turns
 * the reply into the matching typed response. Every Execute overload posts the request's InnerBody
 * with the inherited WebClientPost, parses the returned Content with Json.NET, and stores the raw
 * Content in InnerBody. A failed post and an unparsable reply both yield a fresh response whose
 * flag is RESPONSE_FLAG_FAILURE and whose code is "-1"; only the message differs. The request's
 * static type decides at compile time which overload runs.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Archives
{
    public class HelperWebClient : BaseWebClient<HelperWebClient>
    {

        #region 获取系统+档案数据库地址
        public HomeDbResponse Execute(HomeDbRequest request)
        {
            HomeDbResponse result = null;
            // The HelperMethodEnum member is the only thing that selects the remote method; the
            // other overloads differ here and in their types.
            var webResult = base.WebClientPost(HelperMethodEnum.GetDataBase, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    // Json.NET returns null for empty content or a literal null, and the next line
                    // then throws NullReferenceException. The catch below turns that into the
                    // deserialization-failure response, so the result is never null.
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<HomeDbResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    // Catches every exception type, so a JSON shape mismatch, such as text in a
                    // bool field, also ends here with code -1 and the raw Content kept for
                    // inspection.
                    result = new HomeDbResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new HomeDbResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                // The message is the fixed prefix followed by whatever Content the failed post
                // returned.
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 获取SKU档案信息
        /// <summary>
        /// Same flow as the database call, keyed by GetSkuInfo; a page of SKU rows comes back in
        /// skulist.
        /// </summary>
        public HomeSkuListResponse Execute(HomeSkuListRequest request)
        {
            HomeSkuListResponse result = null;
            var webResult = base.WebClientPost(HelperMethodEnum.GetSkuInfo, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<HomeSkuListResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new HomeSkuListResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new HomeSkuListResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 获取CKKW档案信息
        /// <summary>
        /// Same flow, keyed by GetCkkwInfo, returning a page of rows in ckkwlist.
        /// </summary>
        public HomeCKKWListResponse Execute(HomeCKKWListRequest request)
        {
            HomeCKKWListResponse result = null;
            var webResult = base.WebClientPost(HelperMethodEnum.GetCkkwInfo, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<HomeCKKWListResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new HomeCKKWListResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new HomeCKKWListResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion

        #region 获取箱码
        /// <summary>
        /// Same flow, keyed by GetCaseInfo; nested caseinfodet lists are parsed in the same pass,
        /// so one bad detail row fails the whole page.
        /// </summary>
        public HomeCaseListResponse Execute(HomeCaseListRequest request)
        {
            HomeCaseListResponse result = null;
            var webResult = base.WebClientPost(HelperMethodEnum.GetCaseInfo, request.InnerBody);
            if (webResult.IsSuccess)
            {
                try
                {
                    result = Newtonsoft.Json.JsonConvert.DeserializeObject<HomeCaseListResponse>(webResult.Content);
                    result.InnerBody = webResult.Content;
                }
                catch (System.Exception)
                {
                    result = new HomeCaseListResponse();
                    result.flag = RESPONSE_FLAG_FAILURE;
                    result.code = "-1";
                    result.message = "返回结果反序列化失败";
                    result.InnerBody = webResult.Content;
                }
            }
            else
            {
                result = new HomeCaseListResponse();
                result.flag = RESPONSE_FLAG_FAILURE;
                result.code = "-1";
                result.message = "远程请求错误。" + webResult.Content;
                result.InnerBody = webResult.Content;
            }
            return result;
        }
        #endregion
    }
}
