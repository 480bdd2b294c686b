/*
 * Provides one request/response pair and a client whose five calls share both types and differ
 * only in the server method they name. Each call passes an RKZPMethodEnum member and
 * request.InnerBody to the inherited WebClientPost. It then turns the HTTP result into an
 * RKZPDataResponse: the parsed JSON reply on success, or a locally built failure response when the
 * transport or the parse fails. The error handling is written out in each of the five methods, so
 * a change to it has to be repeated in all of them. The client declares no fields of its own.
 */
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.RKZP
{
    /// <summary>
    /// This single request type serves all five client calls.
    /// </summary>
    [XmlRootAttribute("request")]
    public class RKZPDataRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// The client below parses this type with Newtonsoft JSON, which ignores XmlRootAttribute. By
    /// default, Newtonsoft matches JSON keys to property names without regard to case.
    /// </summary>
    [XmlRootAttribute("response")]
    public class RKZPDataResponse : BaseResponse
    {
        public string sku { get; set; }
        public string stylename { get; set; }
        public string style { get; set; }
        public string clr { get; set; }
        public string size { get; set; }
        public string batchcode { get; set; }
        public string palletcapacity { get; set; }
        /// <summary>
        /// qtycasecode and qtysku are ints, so a key missing from the reply leaves 0, which cannot
        /// be told apart from a real zero. The string fields become null instead.
        /// </summary>
        public int qtycasecode { get; set; }
        public int qtysku { get; set; }
    }

    public class RKZPWebClient : BaseWebClient<RKZPWebClient>
    {
        /// <summary>
        /// Every path assigns ret, so once WebClientPost returns a result the caller gets a
        /// non-null response. Callers should inspect flag rather than test for null.
        /// </summary>
        public RKZPDataResponse ChkTpInfoMethod(RKZPDataRequest request)
        {
            RKZPDataResponse ret = null;
            // Only request.InnerBody is handed to WebClientPost; the typed ckid, hzid and userid
            // properties are not read here.
            HttpOperateResult jsonContent = WebClientPost(RKZPMethodEnum.ChkTpInfoMethod, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    // An empty body or the literal null makes DeserializeObject return null. The
                    // next line then throws NullReferenceException, which the catch turns into a
                    // failure response.
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RKZPDataResponse>(jsonContent.Content);
                    // The raw JSON is kept so callers can read fields that this class does not
                    // map.
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    // Any exception lands here, such as text arriving where an int is expected.
                    // The exception detail is dropped, and only the raw body survives in
                    // InnerBody.
                    ret = new RKZPDataResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new RKZPDataResponse();
                // Code "-1" together with the failure flag is the shape every local failure takes.
                // Callers can tell it from a server-sent failure only by the code and message the
                // server uses.
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                // The fixed prefix is joined to jsonContent.Content, so whatever text
                // WebClientPost returned on failure is shown to the user.
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }


        /// <summary>
        /// This has the same flow as ChkTpInfoMethod, posting under ZuPanMethod.
        /// </summary>
        public RKZPDataResponse ZuPanMethod(RKZPDataRequest request)
        {
            RKZPDataResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(RKZPMethodEnum.ZuPanMethod, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RKZPDataResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new RKZPDataResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new RKZPDataResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }


        /// <summary>
        /// This has the same flow as ChkTpInfoMethod, posting under ZuTuoSJMethod.
        /// </summary>
        public RKZPDataResponse ZuTuoSJMethod(RKZPDataRequest request)
        {
            RKZPDataResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(RKZPMethodEnum.ZuTuoSJMethod, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RKZPDataResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new RKZPDataResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new RKZPDataResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }

        /// <summary>
        /// This has the same flow as ChkTpInfoMethod, posting under YiWeiSJMethod.
        /// </summary>
        public RKZPDataResponse YiWeiSJMethod(RKZPDataRequest request)
        {
            RKZPDataResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(RKZPMethodEnum.YiWeiSJMethod, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RKZPDataResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new RKZPDataResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new RKZPDataResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }

        /// <summary>
        /// This has the same flow as ChkTpInfoMethod, posting under JiePanMethod.
        /// </summary>
        public RKZPDataResponse JiePanMethod(RKZPDataRequest request)
        {
            RKZPDataResponse ret = null;
            HttpOperateResult jsonContent = WebClientPost(RKZPMethodEnum.JiePanMethod, request.InnerBody);

            if (jsonContent.IsSuccess)
            {
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RKZPDataResponse>(jsonContent.Content);
                    ret.InnerBody = jsonContent.Content;
                }
                catch (Exception)
                {
                    ret = new RKZPDataResponse();
                    ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                    ret.code = "-1";
                    ret.message = "返回结果反序列化失败";
                    ret.InnerBody = jsonContent.Content;
                }
            }
            else
            {
                ret = new RKZPDataResponse();
                ret.flag = BaseResponse.RESPONSE_FLAG_FAILURE;
                ret.code = "-1";
                ret.message = "远程请求错误。" + jsonContent.Content;
                ret.InnerBody = jsonContent.Content;
            }

            return ret;
        }


    }
}
