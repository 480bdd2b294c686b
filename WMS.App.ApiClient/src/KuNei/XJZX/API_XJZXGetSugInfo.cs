using System;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心获取推荐SKU请求
    /// </summary>
    [XmlRoot("request")]
    public class XJZXGetSugInfoRequest : BaseRequest
    {
        /// <summary>
        /// Unlike the other XJZX requests, this one spells the field billid in lower case; a
        /// serializer that keeps declared names will emit it that way. The response carries the
        /// same fields as XJZXDoScanbySkuBoxResponse. Its quantities are strings that need parsing
        /// before any arithmetic, and guaQiTip is an int rather than a bool.
        /// </summary>
        public String billid { get; set; }
        /// <summary>
        /// Same pair of flags as on XJZXDoScanbySkuBoxRequest.
        /// </summary>
        public Boolean orderBy { get; set; }
        public Boolean WS9003 { get; set; }
    }
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心获取推荐SKU扫描箱码返回结果
    /// </summary>
    [XmlRoot("response")]
    public class XJZXGetSugInfoResponse : BaseResponse
    {
        /// <summary>
        /// 单据
        /// </summary>
        public String locBillId { get; set; }
        /// <summary>
        /// 建议SKU
        /// </summary>
        public String sugSku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public String sugBatchCode { get; set; }
        /// <summary>
        /// 计划移库数量
        /// </summary>
        public String qtyPlan { get; set; }
        /// <summary>
        /// 紧急数量
        /// </summary>
        public String xjSkuQty { get; set; }
        /// <summary>
        /// 计划总数
        /// </summary>
        public String qtyPlanTotal { get; set; }
        /// <summary>
        /// 紧急总数
        /// </summary>
        public String xjQtyTotal { get; set; }
        /// <summary>
        /// 下一个库位
        /// </summary>
        public String nextLoc { get; set; }
        /// <summary>
        /// 完成状态
        /// </summary>
        public Boolean isFinished { get; set; }
        /// <summary>
        /// 色
        /// </summary>
        public String clr { get; set; }
        /// <summary>
        /// 色名称
        /// </summary>
        public String clrName { get; set; }
        /// <summary>
        /// 码
        /// </summary>
        public String size { get; set; }
        /// <summary>
        /// 码名称
        /// </summary>
        public String sizeName { get; set; }
        /// <summary>
        /// 款
        /// </summary>
        public String style { get; set; }
        /// <summary>
        /// 款名称
        /// </summary>
        public String styleName { get; set; }
        /// <summary>
        /// 是否为挂起商品提示
        /// </summary>
        public int guaQiTip { get; set; }
    }
}
