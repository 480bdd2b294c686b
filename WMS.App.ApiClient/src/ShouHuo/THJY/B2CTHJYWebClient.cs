/*
 * Posts the two B2CTHJY calls through the inherited WebClientPost and maps each HTTP result to its
 * typed reply. The raw text is kept in InnerBody, and transport or parse failures come back as
 * replies with flag RESPONSE_FLAG_FAILURE and code -1.
 */
using System;
using WMS.APP.Core;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.ShouHuo.THJY
{
	public class B2CTHJYWebClient : BaseWebClient<B2CTHJYWebClient>
	{
		public B2CTHJYCheckKDValidResponse Execute(B2CTHJYCheckKDValidRequest request)
		{
			B2CTHJYCheckKDValidResponse response = null;

			// As in the other B2C clients, only request.InnerBody is posted; kdBillId and the
			// other properties travel only if the caller has serialized them into it.
			HttpOperateResult hopResult = WebClientPost(B2CTHJYMethodEnum.CheckKDValid, request.InnerBody);

			if (hopResult.IsSuccess)
			{
				try
				{
					// A reply whose list or billIdList has the wrong JSON shape throws here and
					// becomes the deserialization-failure reply, which loses any fields that did
					// parse.
					response = JsonConvert.DeserializeObject<B2CTHJYCheckKDValidResponse>(hopResult.Content);

					response.InnerBody = hopResult.Content;
				}
				catch (Exception ex)
				{
					response = new B2CTHJYCheckKDValidResponse();
					response.flag = RESPONSE_FLAG_FAILURE;
					response.code = "-1";
					response.message = "返回结果反序列化失败";
					response.InnerBody = hopResult.Content;
				}
			}
			else
			{
				response = new B2CTHJYCheckKDValidResponse();
				response.flag = RESPONSE_FLAG_FAILURE;
				response.code = "-1";
				response.message = "远程请求错误。" + hopResult.Content;
				response.InnerBody = hopResult.Content;
			}

			return response;
		}

        public B2CTHJYB2CReturnRKOperationResponse Execute(B2CTHJYB2CReturnRKOperationRequest request)
        {
            B2CTHJYB2CReturnRKOperationResponse response = null;

            // The skuIsPassList and isQualityTest set on the request reach the server only through
            // InnerBody; the reply adds no fields of its own.
            HttpOperateResult hopResult = WebClientPost(B2CTHJYMethodEnum.B2CReturnRKOperation, request.InnerBody);

            if (hopResult.IsSuccess)
            {
                try
                {
                    response = JsonConvert.DeserializeObject<B2CTHJYB2CReturnRKOperationResponse>(hopResult.Content);

                    response.InnerBody = hopResult.Content;
                }
                catch (Exception ex)
                {
                    response = new B2CTHJYB2CReturnRKOperationResponse();
                    response.flag = RESPONSE_FLAG_FAILURE;
                    response.code = "-1";
                    response.message = "返回结果反序列化失败";
                    response.InnerBody = hopResult.Content;
                }
            }
            else
            {
                response = new B2CTHJYB2CReturnRKOperationResponse();
                response.flag = RESPONSE_FLAG_FAILURE;
                response.code = "-1";
                response.message = "远程请求错误。" + hopResult.Content;
                response.InnerBody = hopResult.Content;
            }

            return response;
        }
	}
}
