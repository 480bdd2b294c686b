/*
 * Groups the request and response shapes for a sequence of remote operations as nested classes of
 * one holder class: scanning a bill, scanning SKUs into cases, finishing the bill, listing
 * differences, marking a case done, fetching case print data, getting the next suggested location
 * and SKU, and suspending a SKU. The holder has only an empty constructor and no state, so callers
 * name the shapes as B2BXJECFJZXDataEntity.Name. Requests carry an XML root of request and
 * responses an XML root of response, but the matching web client reads replies as JSON, where
 * those attributes play no part.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using WMS.App.ApiClient;


namespace WMS.App.ApiClient.ChuKu.B2BXJECFJZX
{
    public class B2BXJECFJZXDataEntity
    {
        public B2BXJECFJZXDataEntity()
        {
        }
		#region 扫描单据
		[XmlRootAttribute("request")]
		public class B2BXJECFJZXDoScanBillIdRequest : BaseRequest
		{
			public string ckid { get; set; }//仓库ID
			public string hzid { get; set; }//货主ID
			public string userid { get; set; }//操作员ID
            public string billid { get; set; }//扫描单据ID
			public string biztype { get; set;}
			
        }

        /// <summary>
        /// Each id stays null when the reply omits it. Later requests take these ids under
        /// differently cased names (wavBillId, disBillId, yhBillId), so copying them must map each
        /// name.
        /// </summary>
        [XmlRootAttribute("response")]
        public class B2BXJECFJZXDoScanBillIdResponse : BaseResponse
        {
			public string WavBillId { get; set; }//wav生成单据
			public string DisBillId { get; set; }//分拣单ID
			public string YHBillId { get; set; }//拆零单号
			public string xjjyBillId { get; set; }//新机校验单号
			public string xjBillId { get; set; }//新机单号
        }
		#endregion

		#region 扫描商品

        /// <summary>
        /// The largest request here. Besides the ids it carries the case choice (caseCode,
        /// isNewCase), location hints (whLoc, jhkw, sugSku) and several bool switches that are
        /// false when left unset. For orderBy, false means suggestion first, as its note says.
        /// </summary>
        [XmlRootAttribute("request")]
        public class B2BXJECFJZXDoScanSkuRequest : BaseRequest
        {
			public string ckid { get; set; }//仓库ID
			public string yhBillId { get; set; }//拆零ID
			public string wavBillId { get; set; }//wavBillId
			public string disBillId { get; set; }//分拣单ID
			public string sku { get; set; }//扫描的货号
			public string batchCode { get; set; }//批号
			public int qty { get; set; }//扫描的数量
			public string userId { get; set; }//用户Id
			public string caseCode { get; set; }//箱号
			public bool isNewCase { get; set; }//是否用新箱
			public string pickType { get; set; }//拣货方式
			public bool scanType { get; set; }//扫描类型
			public string caseType { get; set; }//箱号类型
			public string whLoc { get; set; }//拣货库位
			public string jhkw { get; set; }//建议收货库位
			public string sugSku { get; set; }//建议的sku
			public string xjjyBillId { get; set; }//机校验单号
			public string xjBillId { get; set; }//新机单号
			public bool orderBy { get; set; }//排序方式：true库位优先，false建议优先
			public string inputSku { get; set; }//input输入的sku
			public bool isUnicode { get; set; } //是否开启唯一码校验
			public bool isFollowUnicode { get; set; } //是否当前唯一码需要进入包裹

        }

        /// <summary>
        /// Quantities arrive as strings and must be parsed by readers. qtyPlan and qtyplan differ
        /// only by case; Json.NET first looks for a property with exactly the key's case, so each
        /// is filled from its own key.
        /// </summary>
        [XmlRootAttribute("response")]
        public class B2BXJECFJZXDoScanSkuResponse : BaseResponse
        {
			public string cellNo { get; set; }
			public string qtyPlan { get; set; }
			public string qtyScan { get; set; }
			public string sku { get; set; }
			public string isFJDone { get; set; }
			public string caseCode { get; set; }
			public bool isExistCase { get; set; }
			public string curQtyPlan { get; set; }  // 库位上计划量
			public string curQtyPick { get; set; }  // 库位上已拣量
			public string outBillId { get; set; }  // 出库单据Id
			public string sugsku { get; set; }  // 下一个货号
			public string qtyplan { get; set; }  // 计划量
			public string qtyloc { get; set; }  // 下一个货的库位数量
			public string sugckkw { get; set; }  // 新机拣货库位
			public bool isGuaQiGoods { get; set; }//是否挂起商品
		}
		#endregion

		#region 分拣完成单据
        /// <summary>
        /// Carries no ckid, unlike the scan requests; the bill is named only through yhBillId,
        /// disBillId and xjBillId.
        /// </summary>
        [XmlRootAttribute("request")]
        public class B2BXJECFJZXDoFinishBillIdRequest : BaseRequest
        {
			public string yhBillId { get; set; }//拆零ID
			public string disBillId { get; set; }//分拣单ID
			public string userId { get; set; }//用户Id
			public string xjBillId { get; set; }//新机单ID
        }

        [XmlRootAttribute("response")]
        public class B2BXJECFJZXDoFinishBillIdResponse : BaseResponse
        {
        }
		#endregion

		#region 显示差异列表
        [XmlRootAttribute("request")]
        public class B2BXJECFJZXShowDiffListRequest : BaseRequest
		{


			public string wavBillId { get; set; }//wavBillId
			public string yhBillId { get; set; }//拆零ID
			public string disBillId { get; set; }//分拣单ID
			public string userId { get; set; }//用户Id
        }
		
        /// <summary>
        /// The three totals are public fields, not properties. Json.NET and XmlSerializer both fill
        /// public fields, so they deserialize like difflist and stay null when absent.
        /// </summary>
        [XmlRootAttribute("response")]
        public class B2BXJECFJZXShowDiffListResponse : BaseResponse
        {
			public string qtyPlanTotal ;
			public string qtyPickTotal ;
			public string qtyDiffTotal ;
			public List<B2BXJECFJZXShowDiffInfo> difflist { get; set; }
		}

		/// <summary>
		/// One difference row. Nothing here computes qtyDiff from qtyPlan and qtyScan; all three
		/// are strings taken as sent.
		/// </summary>
		public class B2BXJECFJZXShowDiffInfo
		{
			public string wavBillId { get; set; }
			public string cellNo { get; set; }
			public string customerCellNo { get; set; }
			public string outBillId { get; set; }
			public string sku { get; set; }
			public string qtyPlan { get; set; }
			public string qtyScan { get; set; }
			public string qtyDiff { get; set; }
            public string style { get; set; }//款号
            public string styleName { get; set; }//款名
            public string size { get; set; }
            public string sizeName { get; set; }
            public string clr { get; set; }//颜色
            public string clrName { get; set; }//颜色
        }
		#endregion

		#region 拣货齐全标志
		[XmlRootAttribute("request")]
		public class B2BXJECFJZXDoCaseDoneMarkRequest : BaseRequest
		{
			public string yhBillId { get; set; }//拆零ID
			public string disBillId { get; set; }//分拣单ID
			public string userId { get; set; }//用户Id
			public string caseCode { get; set; }//箱号
		}
		
		[XmlRootAttribute("response")]
		public class B2BXJECFJZXDoCaseDoneMarkResponse : BaseResponse
		{

		}
		#endregion

		#region 平板-取箱号打印数据
		[XmlRootAttribute("request")]
		public class B2BXJECFJZXGetCaseInfoRequest : BaseRequest
		{
			public string stockbillid { get; set; }
			public string billid { get; set; }
			public string userid { get; set; }
			public string casecode { get; set; }
			public string ckid { get; set; }
			public string billType { get; set; }
		}

		/// <summary>
		/// CaseNo and QtyPack are int, so a missing key gives 0, while a JSON null makes the whole
		/// reply fail to parse. The string fields accept both.
		/// </summary>
		[XmlRootAttribute("response")]
		public class B2BXJECFJZXGetCaseInfoResponse : BaseResponse
		{
			public string CaseBarcode { get; set; }//箱号条码
			public int CaseNo { get; set; }//箱号
			public int QtyPack { get; set; }//件数/箱 
			public string PrintDate { get; set; }//打印日期
			public string CustomerName { get; set; }//客户名称
			public string ReceiveName { get; set; }//收货人
			public string Tel { get; set; }//收货电话
			public string ReceiveAddress1 { get; set; }//收货地址
			public string Province { get; set; }//收发省
		}
		#endregion 平板-取箱号打印数据

		#region 平板-请求获取建议库位SKU
		[XmlRootAttribute("request")]
		public class B2BXJECFJZXGetSugInfoRequest : BaseRequest
		{
			public string xjjyBillId { get; set; }
			public string jhkw { get; set; }
			public string userId { get; set; }
			public bool orderBy { get; set; }//排序方式：true库位优先，false建议优先
		}

		/// <summary>
		/// Shares sugsku, qtyplan, qtyloc, sugckkw and isGuaQiGoods, by name and type, with the
		/// SKU-scan response.
		/// </summary>
		[XmlRootAttribute("response")]
		public class B2BXJECFJZXGetSugInfoResponse : BaseResponse
		{
			public string sugsku { get; set; }//新机拣货sku
			public string qtyplan { get; set; }//新机拣货cell sku数量
			public string qtyloc { get; set; }//新机拣货cell库位数量
			public string sugckkw { get; set; }//新机拣货库位
			public string locbillId { get; set; }//新机拣货单ID
			public bool isGuaQiGoods { get; set; }//是否挂起商品
		}

		#endregion 平板-请求获取建议库位SKU

		#region 平板-挂起商品
		[XmlRootAttribute("request")]
		public class B2BXJECFJZXGuaQiGoodsRequest : BaseRequest
		{
			public string billId { get; set; }
			public string sugLoc { get; set; }
			public string sugSku { get; set; }
			public string sugBatchCode { get; set; }
			public string userId { get; set; }
			public bool orderBy { get; set; }//排序方式：true库位优先，false建议优先
		}


		/// <summary>
		/// Returns the next location as nextckkw, not under the sugckkw name used by the other
		/// suggestion replies.
		/// </summary>
		[XmlRootAttribute("response")]
		public class B2BXJECFJZXGuaQiGoodsResponse : BaseResponse
		{
			public string sugsku { get; set; }//新机拣货sku
			public string qtyplan { get; set; }//新机拣货cell sku数量
			public string qtyloc { get; set; }//新机拣货cell库位数量
			public string nextckkw { get; set; }//挂起后推荐的下一个sku 库位
			public bool isGuaQiGoods { get; set; }//是否挂起商品

		}

		#endregion
	}


}
