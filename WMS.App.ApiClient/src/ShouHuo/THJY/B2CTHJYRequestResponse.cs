/*
 * Contracts for the B2CTHJY calls. One is a validity check on an express bill id, whose reply
 * lists detail rows and bill ids. The other is an inbound operation on one note bill, with
 * optional per-SKU quality results.
 */
using Newtonsoft.Json;

using WMS.APP.Core;
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.THJY
{
	//B2CTHJYCheckKDValidRequest 请求
	public class B2CTHJYCheckKDValidRequest : BaseRequest
	{
		public string kdBillId { get; set; }
		public string userId { get; set; }
		public string ckid { get; set; }
		public string hzid { get; set; }
	}

	//B2CTHJYCheckKDValidResponse 响应
	public class B2CTHJYCheckKDValidResponse : BaseResponse
	{
        //是否多单
		public bool isDD { get; set; }
		/// <summary>
		/// Json.NET leaves list and billIdList null, not empty, when the reply omits them, so
		/// callers check before iterating.
		/// </summary>
		public List<TBillNoteOrderReturnDetInfo> list { get; set; }
        public List<string> billIdList { get; set; }
    }

    public class TBillNoteOrderReturnDetInfo
    {
		public string noteBillId { get; set; }
		public string sku { get; set; }
		/// <summary>
		/// Quantities arrive as strings, so they must be parsed before any arithmetic.
		/// </summary>
		public string qtyplan { get; set; }
		public string qtyin { get; set; }
		public string qtydiff { get; set; }
		public string reason { get; set; }
    }

	//B2CTHJYB2CReturnRKOperationRequest 请求
	public class B2CTHJYB2CReturnRKOperationRequest : BaseRequest
	{
		public string noteBillId { get; set; }
		public string pdaId { get; set; }
		public string userId { get; set; }
		public string ckid { get; set; }
		public string hzid { get; set; }
        public bool isQualityTest { get; set; }
        public List<skuIsPass> skuIsPassList { get; set; }
    }

	//B2CTHJYB2CReturnRKOperationResponse 响应
	public class B2CTHJYB2CReturnRKOperationResponse : BaseResponse
	{
        
	}

    public class skuIsPass
    {
        public string Sku { get; set; }
        public string QCResult { get; set; }
        /// <summary>
        /// IsPass is an int, not a bool, so the value on the wire is a number.
        /// </summary>
        public int IsPass { get; set; }
    }
}
