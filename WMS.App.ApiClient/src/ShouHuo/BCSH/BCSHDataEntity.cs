using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.BCSH
{
	/// <summary>
	/// XmlRoot only sets the element name for XmlSerializer. Json.NET, which the web clients use to
	/// read replies, does not look at it.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("request")]
	public class BCSHGetWavBillIdListRequest : BaseRequest
	{
		/// <summary>
		/// 仓库ID
		/// </summary>
		public string ckid { get; set; }
		/// <summary>
		/// 货主ID
		/// </summary>
		public string hzid { get; set; }
		public string userid { get; set; }

		public string customerId { get; set; }

	}
	/// <summary>
	/// Both totals arrive as strings, so callers must parse billcounttotal and skucounttotal. An
	/// empty or non-numeric value stays as plain text.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("response")]
	public class BCSHGetWavBillIdListResponse : BaseResponse
	{
		/// <summary>
		/// 单据总数
		/// </summary>
		public string billcounttotal { get; set; }
		/// <summary>
		/// 总SKU数
		/// </summary>
		public string skucounttotal { get; set; }
		/// <summary>
		/// This stays null when the reply omits the list, and on every failure response, so check
		/// it before iterating.
		/// </summary>
		public List<BCSHGetWavBillIdListInfo> stockbilllist { get; set; }
	}

	public class BCSHGetWavBillIdListInfo
	{
		/// <summary>
		/// 单据编码
		/// </summary>
		public string billid { get; set; }
		/// <summary>
		/// 原单据编码
		/// </summary>
		public string origbillid { get; set; }
		/// <summary>
		/// 计划日期
		/// </summary>
		public string billdate { get; set; }
		/// <summary>
		/// 创建日期
		/// </summary>
		public string createdate { get; set; }
		/// <summary>
		/// 下单人
		/// </summary>
		public string createemp { get; set; }
		/// <summary>
		/// 仓库Id
		/// </summary>
		public string ckid { get; set; }
		/// <summary>
		/// 仓库名称
		/// </summary>
		public string ckname { get; set; }
		/// <summary>
		/// 货主Id
		/// </summary>
		public string hzid { get; set; }
		/// <summary>
		/// 货主名称
		/// </summary>
		public string hzname { get; set; }
		/// <summary>
		/// 供应商Id
		/// </summary>
		public string ProvideId { get; set; }
		/// <summary>
		/// 供应商名称
		/// </summary>
		public string ProvideName { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string memo { get; set; }
		/// <summary>
		/// 单的总数
		/// </summary>
		public string QtyPlanTotal { get; set; }
	}

	[System.Xml.Serialization.XmlRootAttribute("request")]
	public class BCSHDoSelectWavBillIdRequest : BaseRequest
	{
		/// <summary>
		/// 单据编码
		/// </summary>
		public string billId { get; set; }

		/// <summary>
		/// 仓库ID
		/// </summary>
		public string ckid { get; set; }

		/// <summary>
		/// 货主ID
		/// </summary>
		public string hzid { get; set; }

		public string userid { get; set; }
	}
	[System.Xml.Serialization.XmlRootAttribute("response")]
	public class BCSHDoSelectWavBillIdResponse : BaseResponse
	{
		public string rkBillId { get; set; }
	}
	/// <summary>
	/// qty is an int and isBatch a bool. When unset they hold 0 and false, which a serializer
	/// cannot tell apart from values set on purpose.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("request")]
	public class BCSHDoScanBySkuBoxRequest : BaseRequest
	{
		/// <summary>
		/// 单据编码
		/// </summary>
		public string billid { get; set; }

		public string userid { get; set; }

		/// <summary>
		/// 扫描上架库位
		/// </summary>
		public string shkw { get; set; }

		/// <summary>
		/// 条码
		/// </summary>
		public string sku { get; set; }

		/// <summary>
		/// 箱号
		/// </summary>
		public string casecode { get; set; }

		/// <summary>
		/// 批次号
		/// </summary>
		public string batchcode { get; set; }

		/// <summary>
		/// 操作数量
		/// </summary>
		public int qty { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		public string memo { get; set; }

		/// <summary>
		/// 是否批量操作
		/// </summary>
		public bool isBatch { get; set; }
	}
	/// <summary>
	/// Every quantity here is a string. Compare them only after parsing, because string order puts
	/// "10" before "9".
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("response")]
	public class BCSHDoScanBySkuBoxResponse : BaseResponse
	{
		/// <summary>
		/// 计划数量
		/// </summary>
		public string qtyplan { get; set; }

		/// <summary>
		/// 扫描的实际数量
		/// </summary>
		public string qtyin { get; set; }

		/// <summary>
		/// 计划总数
		/// </summary>
		public string qtyplantotal { get; set; }
		/// <summary>
		/// 实际数总数
		/// </summary>
		public string qtyintotal { get; set; }
		/// <summary>
		/// 最后一次操作的Sku
		/// </summary>
		public string lastsku { get; set; }
		/// <summary>
		/// 具体单位
		/// </summary>
		public string baodanwei { get; set; }
	}

	[System.Xml.Serialization.XmlRootAttribute("request")]
	public class BCSHDoFinishBillIdRequest : BaseRequest
	{

		public string billid { get; set; }

		/// <summary>
		/// 分拣单号
		/// </summary>
		public string wavBillid { get; set; }

		public string userid { get; set; }
	}
	/// <summary>
	/// This type has no fields of its own, so the outcome is read from the base flag, code and
	/// message only.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("response")]
	public class BCSHDoFinishBillIdResponse : BaseResponse
	{

	}

	[System.Xml.Serialization.XmlRootAttribute("request")]
	public class BCSHShowDiffListRequest : BaseRequest
	{
		/// <summary>
		/// 单据编码
		/// </summary>
		public string billid { get; set; }
		public string userid { get; set; }
	}
	/// <summary>
	/// qtydifftotal is taken as the server reports it and is not computed here. The totals and each
	/// line's qtydiff are strings as well.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("response")]
	public class BCSHShowDiffListResponse : BaseResponse
	{
		/// <summary>
		/// 计划数量
		/// </summary>
		public string qtyplantotal { get; set; }
		/// <summary>
		/// 扫描数量
		/// </summary>
		public string qtyintotal { get; set; }
		/// <summary>
		/// 差异数量
		/// </summary>
		public string qtydifftotal { get; set; }
		/// <summary>
		/// 差异列表
		/// </summary>
		public List<BCSHShowDiffInfo> difflist { get; set; }
	}
	/// <summary>
	/// One differing line. Every quantity in it is a string, so sums need parsing first.
	/// </summary>
	public class BCSHShowDiffInfo
	{
		public string sku { get; set; }
		public string qtyplan { get; set; }
		public string qtyin { get; set; }
		public string qtydiff { get; set; }
		public string batchcode { get; set; }
		public string style { get; set; }
		public string stylename { get; set; }
		public string size { get; set; }
		public string sizename { get; set; }
		public string clr { get; set; }
		public string clrname { get; set; }
	}
}
