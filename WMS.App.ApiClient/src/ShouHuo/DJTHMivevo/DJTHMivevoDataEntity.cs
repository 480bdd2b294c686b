/*
 * Nests the request, response and row shapes for the six operations of DJTHMivevoWebClient, one
 * pair per Execute overload. Responses are filled by Newtonsoft JSON deserialization, which
 * ignores XmlRoot, so whether a class carries that attribute does not change how a reply is read.
 * An int or bool property that receives a value it cannot convert makes the whole reply fail to
 * parse.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.DJTHMivevo
{
	/// <summary>
	/// Has no members of its own and serves only as a container, so callers name each type as
	/// DJTHMivevoDataEntity.X.
	/// </summary>
	public class DJTHMivevoDataEntity
	{
		[System.Xml.Serialization.XmlRootAttribute("request")]
		public class DJTHMivevoGetBillIdListRequest : BaseRequest
		{
			public string ckid { get; set; }
			public string hzid { get; set; }
			public string userid { get; set; }
		}

		[System.Xml.Serialization.XmlRootAttribute("response")]
		public class DJTHMivevoGetBillIdListResponse : BaseResponse
		{
			/// <summary>
			/// Stays null, not empty, when the reply has no billlist key, so check it before
			/// iterating.
			/// </summary>
			public List<DJTHMivevoBillIdListInfo> billlist { get; set; }
		}

		public class DJTHMivevoBillIdListInfo
		{
			public string billid { get; set; }
			/// <summary>
			/// A JSON null or a value such as "abc" here makes deserialization throw, so the client
			/// returns its failure response instead of the list.
			/// </summary>
			public int qty { get; set; }
			public string ckid { get; set; }
			public string ckname { get; set; }
			public string OrigWHid { get; set; }
			public string WHName { get; set; }
			public string hzid { get; set; }
			public string hzname { get; set; }
			public string customerCode { get; set; }
			public string customerName { get; set; }
			public string billdate { get; set; }
			public string createEmp { get; set; }
			public string createEmpName { get; set; }
			public string memo { get; set; }
		}
		public class DJTHMivevoAddBillRequest : BaseRequest
		{
			/// <summary>
			/// 仓库Id
			/// </summary>
			public string ckid { get; set; }
			/// <summary>
			/// 退货类型
			/// </summary>
			public string inouttype { get; set; }
			/// <summary>
			/// 出库仓库Id
			/// </summary>
			public string origWHid { get; set; }
			public string userid { get; set; }
			/// <summary>
			/// 货主Id
			/// </summary>
			public string hzid { get; set; }
			/// <summary>
			/// 客户编码
			/// </summary>
			public string customerCode { get; set; }
			/// <summary>
			/// 客户名称
			/// </summary>
			public string customerName { get; set; }
			public string memo { get; set; }
		}
		/// <summary>
		/// The ckkw returned here uses the same name as the ckkw in the select response and the
		/// scan request.
		/// </summary>
		public class DJTHMivevoAddBillResponse : BaseResponse
		{
			public string billid { get; set; }
			public string ckkw { get; set; }
		}
		public class DJTHMivevoDoSelectBillIdRequest : BaseRequest
		{
			public string ckid { get; set; }
			public string hzid { get; set; }
			public string billid { get; set; }
			public string userid { get; set; }
		}
		public class DJTHMivevoDoSelectBillIdResponse : BaseResponse
		{
			public string ckkw { get; set; }
			/// <summary>
			/// An absent key leaves false; a value that is not a boolean fails the whole reply.
			/// </summary>
			public bool fixCkkw { get; set; }
		}
		[System.Xml.Serialization.XmlRootAttribute("request")]
		public class DJTHMivevoDoScanBySkuBoxRequest : BaseRequest
		{
			public string billid { get; set; }
			public string CKID { get; set; }
			public string HZID { get; set; }
			public string CustomerCode { get; set; }
			public string userid { get; set; }
			public string ckkw { get; set; }
			public string sku { get; set; }
			public string batchcode { get; set; }
			public int qty { get; set; }
			public bool isUnicode { get; set; }
			public bool isFollowUnicode { get; set; }
			public string uniCode { get; set; }
		}
		[System.Xml.Serialization.XmlRootAttribute("response")]
		public class DJTHMivevoDoScanBySkuBoxResponse : BaseResponse
		{
			public string lastSku { get; set; }
			/// <summary>
			/// Same rule as qty above: a null or non-numeric value sends the reply to the failure
			/// response.
			/// </summary>
			public int qtyScan { get; set; }
		}

		[System.Xml.Serialization.XmlRootAttribute("request")]
		public class DJTHMivevoFinishBillIdRequest : BaseRequest
		{
			public string billid { get; set; }
			public string userid { get; set; }
		}
		[System.Xml.Serialization.XmlRootAttribute("response")]
		public class DJTHMivevoFinishBillIdResponse : BaseResponse
		{

		}
		[System.Xml.Serialization.XmlRootAttribute("request")]
		public class DJTHMivevoShowDiffListRequest : BaseRequest
		{
			/// <summary>
			/// 单据编码
			/// </summary>
			public string billid { get; set; }
			public string userid { get; set; }
		}
		[System.Xml.Serialization.XmlRootAttribute("response")]
		public class DJTHMivevoShowDiffListResponse : BaseResponse
		{
			/// <summary>
			/// 扫描总数
			/// </summary>
			public string qtyintotal { get; set; }
			/// <summary>
			/// 差异列表
			/// </summary>
			public List<DJTHMivevoShowDiffInfo> difflist { get; set; }
		}
		public class DJTHMivevoShowDiffInfo
		{
			public string sku { get; set; }
			public string batchcode { get; set; }
			public int qtyin { get; set; }
		}

	}
}
