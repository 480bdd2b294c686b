/*
 * Provides TBSHRKWebClient, whose six Execute overloads each post request.InnerBody to a server
 * method chosen from TBSHRKMethodEnum and return a typed response. The six methods are
 * GetPurBillIdList, CalcSuggest, DoCreateOntoLocSuggest, TBTHCKDoFinish, TBTHCKCalcSuggest and
 * TBTHCKDoCreateMoveLocSuggest. The last three take TBTHCK request types yet are sent under
 * TBSHRKMethodEnum values. Every overload handles its reply the same way: it parses with
 * Newtonsoft.Json and keeps the raw text in InnerBody. When the result is not successful or
 * parsing throws, it builds a response with the failure flag, code "-1" and a message.
 */
using System;
using Newtonsoft.Json;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.SHSJ;

namespace WMS.App.ApiClient.ShouHuo.TBSHRK
{
    /// <summary>
    /// Only the inherited flag, code, message and InnerBody members of each response are set
    /// directly here; everything else comes from deserialization.
    /// </summary>
    public class TBSHRKWebClient : BaseWebClient<TBSHRKWebClient>
    {
        /// <summary>
        /// 获取预约送货单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBSHRKGetDataListResponse Execute(TBSHRKGetDataListRequest request)
        {
            // Every path assigns it; an empty reply that parses to null throws at the InnerBody
            // line and is replaced in the catch.
            TBSHRKGetDataListResponse r = null;
            // The list request is posted under GetPurBillIdList, not under a name matching the
            // request type.
            HttpOperateResult result = WebClientPost(TBSHRKMethodEnum.GetPurBillIdList, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBSHRKGetDataListResponse>(result.Content);

                    // Kept on success as well, so a caller can read keys the typed response does
                    // not declare.
                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // Any exception from parsing, including the null case, yields code "-1" and
                    // the raw reply.
                    r = new TBSHRKGetDataListResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // A non-success result skips parsing; its Content is appended to the message and
                // kept in InnerBody.
                r = new TBSHRKGetDataListResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }



        /// <summary>
        /// 计算预约送货单获取上架建议
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBSHRKCalcSuggestResponse Execute(TBSHRKCalcSuggestRequest request)
        {
            TBSHRKCalcSuggestResponse r = null;
            // Posted under CalcSuggest; the reply is handled exactly as in the list call.
            HttpOperateResult result = WebClientPost(TBSHRKMethodEnum.CalcSuggest, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBSHRKCalcSuggestResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    // A parse failure here leaves every suggestion field at its default and
                    // reports code "-1".
                    r = new TBSHRKCalcSuggestResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                r = new TBSHRKCalcSuggestResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }



        /// <summary>
        /// 进入上架任务界面，获取引导数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBSHRKDoCreateOntoLocSuggestResponse Execute(TBSHRKDoCreateOntoLocSuggestRequest request)
        {
            TBSHRKDoCreateOntoLocSuggestResponse r = null;
            // Posted under DoCreateOntoLocSuggest; the same parse-or-fail steps follow.
            HttpOperateResult result = WebClientPost(TBSHRKMethodEnum.DoCreateOntoLocSuggest, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBSHRKDoCreateOntoLocSuggestResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBSHRKDoCreateOntoLocSuggestResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                r = new TBSHRKDoCreateOntoLocSuggestResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 推送任务完成信号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBTHCKDoFinishResponse Execute(TBTHCKDoFinishRequest request)
        {
            TBTHCKDoFinishResponse r = null;
            // The finish request type is TBTHCKDoFinishRequest, and it goes out under
            // TBSHRKMethodEnum.TBTHCKDoFinish.
            HttpOperateResult result = WebClientPost(TBSHRKMethodEnum.TBTHCKDoFinish, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBTHCKDoFinishResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBTHCKDoFinishResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // On a failed result the caller gets a response object with the failure flag
                // rather than an exception, so it must check flag to learn that the finish call
                // failed.
                r = new TBTHCKDoFinishResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }


        /// <summary>
        /// 计算拖盘库存上架建议
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBTHCKCalcSuggestResponse Execute(TBTHCKCalcSuggestRequest request)
        {
            TBTHCKCalcSuggestResponse r = null;
            // Posted under TBTHCKCalcSuggest with the same parse-or-fail handling.
            HttpOperateResult result = WebClientPost(TBSHRKMethodEnum.TBTHCKCalcSuggest, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBTHCKCalcSuggestResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBTHCKCalcSuggestResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                // The error text joins a fixed prefix with result.Content, so an empty Content
                // leaves just the prefix.
                r = new TBTHCKCalcSuggestResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            return r;
        }



        /// <summary>
        /// 进入移位任务界面，获取引导数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TBTHCKDoCreateMoveLocSuggestResponse Execute(TBTHCKDoCreateMoveLocSuggestRequest request)
        {
            TBTHCKDoCreateMoveLocSuggestResponse r = null;
            // Posted under TBTHCKDoCreateMoveLocSuggest; as in every overload, the result is never
            // null.
            HttpOperateResult result = WebClientPost(TBSHRKMethodEnum.TBTHCKDoCreateMoveLocSuggest, request.InnerBody);

            if (result.IsSuccess)
            {
                try
                {
                    r = JsonConvert.DeserializeObject<TBTHCKDoCreateMoveLocSuggestResponse>(result.Content);

                    r.InnerBody = result.Content;
                }
                catch (Exception)
                {
                    r = new TBTHCKDoCreateMoveLocSuggestResponse();
                    r.flag = RESPONSE_FLAG_FAILURE;
                    r.code = "-1";
                    r.message = "返回结果反序列化失败";
                    r.InnerBody = result.Content;
                }

            }
            else
            {
                r = new TBTHCKDoCreateMoveLocSuggestResponse();
                r.flag = RESPONSE_FLAG_FAILURE;
                r.code = "-1";
                r.message = "远程请求错误。" + result.Content;
                r.InnerBody = result.Content;
            }

            // Returns either the parsed reply or the hand-built failure, each with InnerBody set
            // to the raw reply text.
            return r;
        }
    }
}
