/*
 * Posts an add-bill request's InnerBody under CGRKJJMethodEnum.CGRKJJAddBill and parses the JSON
 * reply into a CGRKJJAddBillResponse, keeping the raw text in InnerBody. A failed call or an
 * unparseable reply becomes a response with flag RESPONSE_FLAG_FAILURE and code "-1".
 */
using System;
using WMS.APP.Core;
using WMS.App.ApiClient.ShouHuo.CGRKJJ;

namespace WMS.App.ApiClient.ShouHuo.CGRKJJ
{
	public class CGRKJJWebClient : BaseWebClient<CGRKJJWebClient>
	{ 
		public CGRKJJAddBillResponse Execute(CGRKJJAddBillRequest request)
		{
			CGRKJJAddBillResponse response = null;

			HttpOperateResult result = base.WebClientPost(CGRKJJMethodEnum.CGRKJJAddBill, request.InnerBody);
			if (result.IsSuccess)
			{
				try
				{

					response = Newtonsoft.Json.JsonConvert.DeserializeObject<CGRKJJAddBillResponse>(result.Content);

					response.InnerBody = result.Content;
				}
				catch (Exception ex)
				{
					response = new CGRKJJAddBillResponse()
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
				response = new CGRKJJAddBillResponse()
				{
					flag = RESPONSE_FLAG_FAILURE,
					code = "-1",
					message = "远程请求错误。" + result.Content,
					InnerBody = result.Content
				};
			}

			// One of the three branches always assigns response, so this never returns null.
			return response;
		}
	}
}
