using System;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心执行单据请求
    /// </summary>
    [XmlRoot("request")]
    public class XJZXDoScanbySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// Only XmlSerializer reads XmlRoot, where it names the root element "request"; a JSON
        /// serializer ignores it. qty is the only numeric field here, and every id, code and
        /// location travels as text.
        /// </summary>
        public String billId { get; set; }
        public String locBillId { get; set; }
        public String userId { get; set; }
        public String ckId { get; set; }
        /// <summary>
        /// Sku, sugSku and inputSku are three separate fields, and none is derived from another in
        /// this class, so each must be set from its own source.
        /// </summary>
        public String Sku { get; set; }
        public String swapLoc { get; set; }
        public String xjLoc { get; set; }
        public String caseCode { get; set; }
        public String batchCode { get; set; }
        public Int32 qty { get; set; }

        public String sugSku { get; set; }

        public String caseNo { get; set; }
        /// <summary>
        /// orderBy and WS9003 also appear on XJZXGetSugInfoRequest; send the same values there and
        /// here so both calls see one setting.
        /// </summary>
        public Boolean orderBy { get; set; }
        public Boolean WS9003 { get; set; }
        public String inputSku { get; set; }
        /// <summary>
        /// Like isFollowUnicode below, this is a plain bool and is false unless set.
        /// </summary>
        public Boolean isUnicode { get; set; }
        /// <summary>
        /// 是否为追码流程
        /// </summary>
        public Boolean isFollowUnicode { get; set; }
    }
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心执行单据返回结果
    /// </summary>
    [XmlRoot("response")]
    public class XJZXDoScanbySkuBoxResponse : BaseResponse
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
