using System;

namespace WMS.App.ApiClient.ShouHuo.CGRKJJ
{	
	/// <summary>
	/// qty, weigh and kdfee are value types, so an unset field holds 0, not null. A serializer
	/// writes the same value as for a real zero.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("request")]
	public class CGRKJJAddBillRequest : BaseRequest
	{
		/// <summary>
		/// 仓库
		/// </summary>
		public string ckId { get; set; }

		/// <summary>
		/// 货主
		/// </summary>
		public string hzId { get; set; }

		/// <summary>
		/// 操作人
		/// </summary>
		public string userId { get; set; }

		/// <summary>
		/// 快递编码
		/// </summary>
		public string shippingCode { get; set; }

		/// <summary>
		/// 客户
		/// </summary>
		public string customer { get; set; }

		/// <summary>
		/// 供应商
		/// </summary>
		public string provide { get; set; }

		/// <summary>
		/// 快件数量
		/// </summary>
		public int qty { get; set; }

		/// <summary>
		/// 重量
		/// </summary>
		public decimal weigh { get; set; }

		/// <summary>
		/// 快递费用
		/// </summary>
		public decimal kdfee { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		public string memo { get; set; }

		/// <summary>
		/// 快递单号
		/// </summary>
		public string shippingSn { get; set; }

		/// <summary>
		/// 快递类型 ：标准件/大件
		/// </summary>
		public string jjTpye { get; set; }
	}
	[System.Xml.Serialization.XmlRootAttribute("response")]
	[Serializable]
	public class CGRKJJAddBillResponse : BaseResponse
	{
		/// <summary>
		/// This is null when the reply omits it, and always null on the failure responses the
		/// client builds.
		/// </summary>
		public string billId { get; set; }
	}
}
