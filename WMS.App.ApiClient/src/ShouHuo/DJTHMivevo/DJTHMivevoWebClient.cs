/*
 * Turns six kinds of DJTHMivevo bill operation into remote calls and maps each JSON reply onto the
 * matching nested type of DJTHMivevoDataEntity. Each Execute overload posts request.InnerBody
 * under its own DJTHMivevoMethodEnum member. A successful reply is deserialized and its raw text
 * is copied into InnerBody. A failed transport or a reply that cannot be parsed is reported
 * in-band with flag RESPONSE_FLAG_FAILURE and code "-1", never as an exception from the reply
 * handling. The overloads hold no shared state and need no call order among themselves.
 */
using System;
using WMS.App.ApiClient.ShouHuo.DJTHMivevo;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.DJTHMivevo
{
	/// <summary>
	/// Supplies itself as the generic argument to BaseWebClient, which provides WebClientPost and
	/// the failure flag constant used below.
	/// </summary>
	public class DJTHMivevoWebClient : BaseWebClient<DJTHMivevoWebClient>
	{
		/// <summary>
		/// The static request type selects this overload, and with it the GetBillIdList operation.
		/// </summary>
		public DJTHMivevoDataEntity.DJTHMivevoGetBillIdListResponse Execute(DJTHMivevoDataEntity.DJTHMivevoGetBillIdListRequest request)
		{
			DJTHMivevoDataEntity.DJTHMivevoGetBillIdListResponse response = null;

			// Only InnerBody is sent; the typed ckid, hzid and userid properties are not read by
			// this method.
			HttpOperateResult result = base.WebClientPost(DJTHMivevoMethodEnum.GetBillIdList, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					// A reply whose billlist holds a row with a null or non-numeric qty makes this
					// throw, and the catch produces the failure response.
					response = Newtonsoft.Json.JsonConvert.DeserializeObject<DJTHMivevoDataEntity.DJTHMivevoGetBillIdListResponse>(result.Content);

					// If Content is the JSON literal null, the deserialized response is null and
					// this line throws NullReferenceException, which the catch also handles.
					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					// The fixed message means "deserialization of the returned result failed"; the
					// raw Content is kept so the bad reply can still be inspected.
					response = new DJTHMivevoDataEntity.DJTHMivevoGetBillIdListResponse()
					{
						flag = RESPONSE_FLAG_FAILURE,
						code = "-1",
						message = "返回结果反序列化失败",
						InnerBody = result.Content
					};
				}
			}
			else
			{
				// The message is the prefix plus Content, for example "远程请求错误。" followed by
				// whatever text the failed call returned.
				response = new DJTHMivevoDataEntity.DJTHMivevoGetBillIdListResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			// Every path assigns response, so the result is never null.
			return response;
		}

		public DJTHMivevoDataEntity.DJTHMivevoAddBillResponse Execute(DJTHMivevoDataEntity.DJTHMivevoAddBillRequest request)
		{
			DJTHMivevoDataEntity.DJTHMivevoAddBillResponse response = null;

			// Posted under DJTHMivevoMethodEnum.AddBill; the reply's billid and ckkw are filled
			// only on the successful parse path.
			HttpOperateResult result = base.WebClientPost(DJTHMivevoMethodEnum.AddBill, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					response = Newtonsoft.Json.JsonConvert.DeserializeObject<DJTHMivevoDataEntity.DJTHMivevoAddBillResponse>(result.Content);

					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					response = new DJTHMivevoDataEntity.DJTHMivevoAddBillResponse()
					{
						flag = RESPONSE_FLAG_FAILURE,
						code = "-1",
						message = "返回结果反序列化失败",
						InnerBody = result.Content
					};
				}
			}
			else
			{
				response = new DJTHMivevoDataEntity.DJTHMivevoAddBillResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			return response;
		}

		public DJTHMivevoDataEntity.DJTHMivevoDoSelectBillIdResponse Execute(DJTHMivevoDataEntity.DJTHMivevoDoSelectBillIdRequest request)
		{
			DJTHMivevoDataEntity.DJTHMivevoDoSelectBillIdResponse response = null;

			// Posted under DoSelectBillId; an absent fixCkkw in the reply leaves it false.
			HttpOperateResult result = base.WebClientPost(DJTHMivevoMethodEnum.DoSelectBillId, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					response = Newtonsoft.Json.JsonConvert.DeserializeObject<DJTHMivevoDataEntity.DJTHMivevoDoSelectBillIdResponse>(result.Content);

					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					response = new DJTHMivevoDataEntity.DJTHMivevoDoSelectBillIdResponse()
					{
						flag = RESPONSE_FLAG_FAILURE,
						code = "-1",
						message = "返回结果反序列化失败",
						InnerBody = result.Content
					};
				}
			}
			else
			{
				response = new DJTHMivevoDataEntity.DJTHMivevoDoSelectBillIdResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			return response;
		}

		public DJTHMivevoDataEntity.DJTHMivevoDoScanBySkuBoxResponse Execute(DJTHMivevoDataEntity.DJTHMivevoDoScanBySkuBoxRequest request)
		{
			DJTHMivevoDataEntity.DJTHMivevoDoScanBySkuBoxResponse response = null;

			// Each call is one separate post for one scan; nothing is batched here.
			HttpOperateResult result = base.WebClientPost(DJTHMivevoMethodEnum.DoScanBySkuBox, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					// A null or non-numeric qtyScan in the reply throws here and yields the "-1"
					// failure response.
					response = Newtonsoft.Json.JsonConvert.DeserializeObject<DJTHMivevoDataEntity.DJTHMivevoDoScanBySkuBoxResponse>(result.Content);

					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					response = new DJTHMivevoDataEntity.DJTHMivevoDoScanBySkuBoxResponse()
					{
						flag = RESPONSE_FLAG_FAILURE,
						code = "-1",
						message = "返回结果反序列化失败",
						InnerBody = result.Content
					};
				}
			}
			else
			{
				response = new DJTHMivevoDataEntity.DJTHMivevoDoScanBySkuBoxResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			return response;
		}

		public DJTHMivevoDataEntity.DJTHMivevoFinishBillIdResponse Execute(DJTHMivevoDataEntity.DJTHMivevoFinishBillIdRequest request)
		{
			DJTHMivevoDataEntity.DJTHMivevoFinishBillIdResponse response = null;

			HttpOperateResult result = base.WebClientPost(DJTHMivevoMethodEnum.FinishBillId, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					// The finish response type has no fields of its own, so any JSON object parses
					// and only the inherited flag, code and message carry the outcome.
					response = Newtonsoft.Json.JsonConvert.DeserializeObject<DJTHMivevoDataEntity.DJTHMivevoFinishBillIdResponse>(result.Content);

					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					response = new DJTHMivevoDataEntity.DJTHMivevoFinishBillIdResponse()
					{
						flag = RESPONSE_FLAG_FAILURE,
						code = "-1",
						message = "返回结果反序列化失败",
						InnerBody = result.Content
					};
				}
			}
			else
			{
				response = new DJTHMivevoDataEntity.DJTHMivevoFinishBillIdResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			return response;
		}
		
		public DJTHMivevoDataEntity.DJTHMivevoShowDiffListResponse Execute(DJTHMivevoDataEntity.DJTHMivevoShowDiffListRequest request)
		{
			DJTHMivevoDataEntity.DJTHMivevoShowDiffListResponse response = null;

			// Posted under ShowDiffList; a difflist row whose qtyin is null or non-numeric fails
			// the whole parse.
			HttpOperateResult result = base.WebClientPost(DJTHMivevoMethodEnum.ShowDiffList, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					response = Newtonsoft.Json.JsonConvert.DeserializeObject<DJTHMivevoDataEntity.DJTHMivevoShowDiffListResponse>(result.Content);

					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					response = new DJTHMivevoDataEntity.DJTHMivevoShowDiffListResponse()
					{
						flag = RESPONSE_FLAG_FAILURE,
						code = "-1",
						message = "返回结果反序列化失败",
						InnerBody = result.Content
					};
				}
			}
			else
			{
				response = new DJTHMivevoDataEntity.DJTHMivevoShowDiffListResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			// As in every overload here, one branch always assigns response before it is returned.
			return response;
		}
	}
}
