/*
 * Defines the request and response shapes for two remote calls, listing pending bills and scanning
 * a SKU against a bill, plus a client that posts each request and turns the reply into a typed
 * response. Each client method sends request.InnerBody to the endpoint named by a
 * B2CBJBFMethodEnum member, parses the JSON reply with Newtonsoft.Json, and copies the raw reply
 * text into InnerBody. Transport failures and parse failures both come back as a response object
 * with the failure flag and code "-1", so callers check flag rather than catching exceptions.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.App.ApiClient.ChuHuo.B2CJH;
using WMS.APP.Core;
using WMS.App.ApiClient;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuHuo
{
	#region 取出目前存在的要处理的单据
	[Serializable, XmlRootAttribute("request")]
	public class B2CBJBFGetBillListRequest : BaseRequest
	{
		public string ckId { get; set; }
		public string hzId { get; set; }
		public string userId { get; set; }
	}

	[XmlRootAttribute("response")]
	public class B2CBJBFGetBillListResponse : BaseResponse
	{
		public List<WHArea> WHArea { get; set; }
		public List<B2CBJBFGetBillListInfo> list { get; set; }
	}

	/// <summary>
	/// One bill row inside the list response. Json.NET matches these property names to the reply's
	/// keys ignoring case, so renaming a property leaves it unfilled. Int fields such as IsBoxed
	/// and WavQueryFilters read 0 when the key is missing, but a JSON null for them makes parsing
	/// throw, which GetBillList turns into a failure for the whole list.
	/// </summary>
	public class B2CBJBFGetBillListInfo
	{
		public string pickFlow { get; set; }//拣货方式JP-卷盘；N/null/""-常规拣货
		public string billid { get; set; }
		public string ckid { get; set; }
		public string ckname { get; set; }
		public string origbillid { get; set; }
		public string billdate { get; set; }
		public string qtyplan { get; set; }
		public string pickEmp { get; set; }
		public string staffname { get; set; }
		public string wavInfo { get; set; }
		public string memo { get; set; }

		/// <summary>
		/// 快递公司（金华库缺字段，先添加）
		/// </summary>
		public string KdCompanys { get; set; }
		/// <summary>
		/// 是否厂商装箱
		/// </summary>
		public string IsBoxDec { get; set; }
		/// <summary>
		/// 是否厂商装箱（克重字段，用int是为了兼容老的NULL改成0，更新时候有NULL）
		/// </summary>
		public int IsBoxed { get; set; }
		/// <summary>
		/// 多维度查询筛选项：1-快递公司，2-物流线路；查询时也用作类别过滤
		/// </summary>
		public int WavQueryFilters { get; set; }
		/// <summary>
		/// 拣货库位
		/// </summary>
		public List<string> JHKQList { get; set; }
		/// <summary>
		/// 快递公司
		/// </summary>
		public List<string> KdCompanyList { get; set; }
	}
	#endregion

	#region 扫描商品

	[Serializable, XmlRootAttribute("request")]
	public class B2CBJBFDoScanSkuRequest : BaseRequest
	{
		public string ckId { get; set; }
		public string hzId { get; set; }
		public string userId { get; set; }
		public string billId { get; set; }
		public string ckkw { get; set; }
		public string sku { get; set; }
		public string batchCode { get; set; }
		public int qtyScan { get; set; }
	}

	[XmlRootAttribute("response")]
	public class B2CBJBFDoScanSkuResponse : BaseResponse
	{
		public int maxCellNo { get; set; }
		/// <summary>
		/// JSON object keys are strings, and Json.NET converts each one to int: {"3":2} gives key 3
		/// with value 2. A non-numeric key makes parsing fail, and the caller then gets the failure
		/// response.
		/// </summary>
		public Dictionary<int, int> cellDic { get; set; }
	}
	#endregion

	public class B2CBJBFWebClient : BaseWebClient<B2CBJBFWebClient>
	{
		#region 取出目前存在的要处理的单据
		/// <summary>
		/// 取出目前存在的要处理的单据
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public B2CBJBFGetBillListResponse GetBillList(B2CBJBFGetBillListRequest request)
		{
			B2CBJBFGetBillListResponse response = null;

			// A null request throws here, outside the try, because InnerBody is read before
			// anything is posted.
			HttpOperateResult wcResult = WebClientPost(B2CBJBFMethodEnum.GetBillList, request.InnerBody);

			if (wcResult.IsSuccess)
			{
				try
				{
					// An empty or "null" reply makes DeserializeObject return null, so the next
					// line throws and the catch builds the failure response; the method therefore
					// never returns null.
					response = JsonConvert.DeserializeObject<B2CBJBFGetBillListResponse>(wcResult.Content);
					response.InnerBody = wcResult.Content;
				}
				catch (Exception ex)
				{
					// The raw reply is kept in InnerBody even on parse failure, so the caller can
					// still log or show what the server sent.
					response = new B2CBJBFGetBillListResponse();
					response.flag = RESPONSE_FLAG_FAILURE;
					response.code = "-1";
					response.message = "返回结果反序列化失败";
					response.InnerBody = wcResult.Content;
				}
			}
			else
			{
				response = new B2CBJBFGetBillListResponse();
				response.flag = RESPONSE_FLAG_FAILURE;
				response.code = "-1";
				// Content from the failed transport result goes both into the message, after the
				// fixed prefix, and into InnerBody.
				response.message = "远程请求错误。" + wcResult.Content;
				response.InnerBody = wcResult.Content;
			}

			return response;
		}
		#endregion

		#region 扫描商品

		/// <summary>
		/// 扫描商品
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public B2CBJBFDoScanSkuResponse DoScanSku(B2CBJBFDoScanSkuRequest request)
		{
			B2CBJBFDoScanSkuResponse response = null;

			// Same flow as GetBillList; only the endpoint member and the response type differ.
			HttpOperateResult wcResult = WebClientPost(B2CBJBFMethodEnum.DoScanSku, request.InnerBody);

			if (wcResult.IsSuccess)
			{
				try
				{

					response = JsonConvert.DeserializeObject<B2CBJBFDoScanSkuResponse>(wcResult.Content);
					response.InnerBody = wcResult.Content;
				}
				catch (Exception ex)
				{
					response = new B2CBJBFDoScanSkuResponse();
					response.flag = RESPONSE_FLAG_FAILURE;
					response.code = "-1";
					response.message = "返回结果反序列化失败";
					response.InnerBody = wcResult.Content;
				}
			}
			else
			{
				response = new B2CBJBFDoScanSkuResponse();
				response.flag = RESPONSE_FLAG_FAILURE;
				response.code = "-1";
				response.message = "远程请求错误。" + wcResult.Content;
				response.InnerBody = wcResult.Content;
			}

			return response;
		}
		#endregion
	}
}
