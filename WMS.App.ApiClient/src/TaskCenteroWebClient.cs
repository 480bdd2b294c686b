/*
 * Synchronous client for the task-center calls, with one Execute overload per request type, picked
 * by the compiler from the argument type. Each overload pairs its type with one
 * TaskCenterMethodEnum value and posts request.InnerBody through the inherited WebClientPost. The
 * methods read InnerBody without filling it, so the caller must set it first. The result is then
 * mapped the same way in every overload: a parsed response with the raw reply copied into
 * InnerBody, or a new response with flag RESPONSE_FLAG_FAILURE, code "-1" and the raw reply.
 */
using System;
using System.Xml.Serialization;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// Passes itself as the type argument of BaseWebClient; WebClientPost and RESPONSE_FLAG_FAILURE
    /// are not declared here and come from that base.
    /// </summary>
    public class TaskCenteroWebClient: BaseWebClient<TaskCenteroWebClient>
    {
        #region 获取所有未接收的任务单号


        /// <summary>
        /// 获取所有未接收的任务单号信息.
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterGetUnReceivedBillIdResponse Execute(TaskCenterDataEntity.TaskCenterGetUnReceivedBillIdRequest request)
        {
            // Starts null, but every branch below assigns a response object, so the method does
            // not return null.
            TaskCenterDataEntity.TaskCenterGetUnReceivedBillIdResponse response = null;

            // The enum value chooses the remote method; the body is posted exactly as the caller
            // left it in InnerBody.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.GetUnReceivedBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // If deserialization yields null, the next line throws NullReferenceException,
                    // and the catch below turns it into a failure response.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterGetUnReceivedBillIdResponse>(result.Content);
                    // Keeps the raw JSON next to the parsed billList, so fields not declared on
                    // the response class can still be read from it.
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // The exception text is dropped: message is fixed and only InnerBody shows
                    // what came back; billList stays null here.
                    response = new TaskCenterDataEntity.TaskCenterGetUnReceivedBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                response = new TaskCenterDataEntity.TaskCenterGetUnReceivedBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                // Transport failure: the message is the fixed prefix followed by whatever
                // WebClientPost left in result.Content, which is also copied to InnerBody.
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }

        #endregion

        #region 获取所有已接收的任务单号


        /// <summary>
        /// 获取所有已经接收的任务单号列表信息.
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterGetReceivedBillIdResponse Execute(TaskCenterDataEntity.TaskCenterGetReceivedBillIdRequest request)
        {
            TaskCenterDataEntity.TaskCenterGetReceivedBillIdResponse response = null;

            // Same flow as the unreceived list but under GetReceivedBillId; both replies carry
            // TaskCenterBillIdInfo items, so one row type serves both lists.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.GetReceivedBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply without a billList key still deserializes, leaving billList null, so
                    // callers must check it before iterating.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterGetReceivedBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new TaskCenterDataEntity.TaskCenterGetReceivedBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                // On either failure path billList is null rather than empty.
                response = new TaskCenterDataEntity.TaskCenterGetReceivedBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }

        #endregion

        #region 点选任务

        /// <summary>
        /// 点选任务
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterDoSelectBillIdResponse Execute(TaskCenterDataEntity.TaskCenterDoSelectBillIdRequest request)
        {
            TaskCenterDataEntity.TaskCenterDoSelectBillIdResponse response = null;

            // Sends the selection under DoSelectBillId; the request repeats the bill, group and
            // staff fields taken from a TaskCenterBillIdInfo row.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.DoSelectBillId, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // On success ReceiveWay comes from the reply as text; on either failure path
                    // it stays null.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterDoSelectBillIdResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new TaskCenterDataEntity.TaskCenterDoSelectBillIdResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                // No ReceiveWay is set, so a caller that branches on it must check flag or code
                // first.
                response = new TaskCenterDataEntity.TaskCenterDoSelectBillIdResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        #endregion

        #region 判断任务是否已经存在和是否已经被接受


        /// <summary>
        /// 判断任务是否已经存在和是否已经被接受
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterIsExistIsReceivedResponse Execute(TaskCenterDataEntity.TaskCenterIsExistIsReceivedRequest request)
        {
            TaskCenterDataEntity.TaskCenterIsExistIsReceivedResponse response = null;

            // Queries both the existence and the receipt state of one bill under
            // IsExistIsReceived.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.IsExistIsReceived, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // A reply that omits isExist or isReceived leaves that bool false, the same
                    // value as a real "no".
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterIsExistIsReceivedResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // Both bools are false here by default, so flag or code must be checked before
                    // reading them as an answer.
                    response = new TaskCenterDataEntity.TaskCenterIsExistIsReceivedResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                response = new TaskCenterDataEntity.TaskCenterIsExistIsReceivedResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        #endregion


        #region 任务接收


        /// <summary>
        /// 任务接收
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterReceiveTaskResponse Execute(TaskCenterDataEntity.TaskCenterReceiveTaskRequest request)
        {
            TaskCenterDataEntity.TaskCenterReceiveTaskResponse response = null;

            // Posts the receive action under ReceiveTask; its response carries the same two bools
            // as the existence check.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.ReceiveTask, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // As with the other overloads, a null result makes the next line throw and
                    // falls into the catch.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterReceiveTaskResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new TaskCenterDataEntity.TaskCenterReceiveTaskResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                // isReceived and isExist stay false on this path, the same as a server reply
                // saying the task was neither found nor taken.
                response = new TaskCenterDataEntity.TaskCenterReceiveTaskResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        #endregion



        #region 任务取消


        /// <summary>
        /// 任务取消
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterCancleTaskResponse Execute(TaskCenterDataEntity.TaskCenterCancleTaskRequest request)
        {
            TaskCenterDataEntity.TaskCenterCancleTaskResponse response = null;

            // Posts the cancel under CancleTask; the response class adds no fields, so only the
            // BaseResponse members and InnerBody report the outcome.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.CancleTask, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterCancleTaskResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    // With no payload fields, this failure response differs from a parsed one only
                    // in flag, code, message and InnerBody.
                    response = new TaskCenterDataEntity.TaskCenterCancleTaskResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                response = new TaskCenterDataEntity.TaskCenterCancleTaskResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        #endregion

        #region 任务完成


        /// <summary>
        /// 任务完成
        /// </summary>
        /// <param name="request">请求数据</param>
        /// <returns>Web请求返回数据</returns>
        public TaskCenterDataEntity.TaskCenterFinishTaskResponse Execute(TaskCenterDataEntity.TaskCenterFinishTaskRequest request)
        {
            TaskCenterDataEntity.TaskCenterFinishTaskResponse response = null;

            // Posts the finish under FinishTask with just the two bill ids from the request body.
            HttpOperateResult result = WebClientPost(TaskCenterMethodEnum.FinishTask, request.InnerBody);
            if (result.IsSuccess)
            {
                try
                {
                    // Success here means only that the reply parsed; whether the task was finished
                    // must be read from the BaseResponse fields.
                    response = Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCenterDataEntity.TaskCenterFinishTaskResponse>(result.Content);
                    response.InnerBody = result.Content;
                }
                catch (Exception ex)
                {
                    response = new TaskCenterDataEntity.TaskCenterFinishTaskResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = result.Content;
                }

            }
            else
            {
                // Same failure shape as every other overload, so callers can share one check on
                // flag or code.
                response = new TaskCenterDataEntity.TaskCenterFinishTaskResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + result.Content;
                response.InnerBody = result.Content;
            }

            return response;
        }
        #endregion



    }
}
