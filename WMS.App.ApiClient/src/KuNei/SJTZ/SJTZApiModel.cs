using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.SJTZ
{
    public class SJTZSuggestBillListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }
    }
    /// <summary>
    /// The totals are strings, so parse them before comparing or summing: as strings, "10" sorts
    /// before "9". sugbilllist is null when the reply omits it.
    /// </summary>
    public class SJTZSuggestBillListResponse : BaseResponse
    {
        /// <summary>
        /// 单据数量
        /// </summary>
        public string billcounttotal { get; set; }

        /// <summary>
        /// Sku数量
        /// </summary>
        public string skucounttotal { get; set; }

        /// <summary>
        /// 单据列表
        /// </summary>
        public List<SJTZSuggestBillListInfo> sugbilllist { get; set; }
    }
    /// <summary>
    /// sugtotalnum is an int, unlike the string totals on the response, and reads 0 when omitted.
    /// </summary>
    public class SJTZSuggestBillListInfo
    {
        public string billid { get; set; }


        public string origbillid { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>		
        public string billdate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>		
        public string createdate { get; set; }

        /// <summary>
        /// 创建员工
        /// </summary>		
        public string createemp { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>		
        public string ckid { get; set; }

        public string ckname { get; set; }

        /// <summary>
        /// 货主
        /// </summary>		
        public string hzid { get; set; }
        public string hzname { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>		
        public int sugtotalnum { get; set; }
        /// <summary>
        /// Pascal-case OrigCkkw and Memo still bind to lowercase reply fields, because Json.NET
        /// matches names case-insensitively when reading.
        /// </summary>
        public string OrigCkkw { get; set; }


        /// <summary>
        /// 备注
        /// </summary>		
        public string Memo { get; set; }

    }
    public class SJTZAddBillRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 调出库位
        /// </summary>
        public string origckkw { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

    }

    public class SJTZAddBillResponse : BaseResponse
    {
        public string newBillId { get; set; }
    }


    public class SJTZScanSkuOrBoxRequest : BaseRequest
    {
        /// <summary>
        /// 移库单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 批次(原批次）
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// 计划数量
        /// </summary>
        public int qtyPlan { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public string scantype { get; set; }

    }

    /// <summary>
    /// qtyPlanTotal reads 0 and lastSku null when the reply omits them.
    /// </summary>
    public class SJTZScanSkuOrBoxResponse : BaseResponse
    {
        /// <summary>
        /// 计划总数
        /// </summary>
        public int qtyPlanTotal { get; set; }

        /// <summary>
        /// 上次扫描Sku
        /// </summary>
        public string lastSku { get; set; }

    }


    /// <summary>
    /// XmlRoot affects only XmlSerializer. SJTZWebClient reads replies with Json.NET, which ignores
    /// this attribute.
    /// </summary>
    [XmlRoot("request")]
    public class SJTZFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 移库单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }

      
    }

    [XmlRoot("response")]
    public class SJTZFinishBillIdResponse : BaseResponse
    {
      

    }

    [XmlRoot("request")]
    public class SJTZShowDetInfoRequest : BaseRequest
    {
        /// <summary>
        /// 移库单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid { get; set; }


    }

    /// <summary>
    /// planqtytotalcount and each qtyplan are strings, unlike the int qtyPlan and qtyPlanTotal on
    /// the scan types, so convert them before arithmetic.
    /// </summary>
    [XmlRoot("response")]
    public class SJTZShowDetInfoResponse : BaseResponse
    {
        /// <summary>
        /// 计划总数
        /// </summary>
        public string planqtytotalcount { get; set; }

        /// <summary>
        /// null when the reply omits detlist, so check it before iterating.
        /// </summary>
        public List<SJTZDetInfoList> detlist { get; set; }

    }

    public class SJTZDetInfoList
    {
        public string sku { get; set; }

        public string batchcode { get; set; }


        public string qtyplan { get; set; }
    }
}
