/*
 * Describes one scan against a job bill: the job bill and bill, warehouse, owner, bill type,
 * package type, operator, flow, box number and box barcode, SKU, batch, count and compare
 * parameter. Every member is a string except qty and isScanBox. qty is an Int32 that defaults to 0
 * and isScanBox is a Boolean that defaults to false, so an unset count or flag still carries a
 * value rather than null.
 */
using Velderex.ComService;
using System;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// Under XmlSerializer the root element is named request, and each property becomes a child
    /// element with the same name and casing, for example zxBillId.
    /// </summary>
    [XmlRoot("request")]
    public class CKZXVIPDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String zxBillId { get; set; }

        /// <summary>单据ID</summary>
        public String billId { get; set; }

        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>货主ID</summary>
        public String hzId { get; set; }

        /// <summary>货主单据类型</summary>
        public String bizType { get; set; }
        
        /// <summary>包裹类型 1 整箱/单件</summary>
        public String caseType { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>流向</summary>
        public String swapLoc { get; set; }

        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>箱条码</summary>
        public String caseBarCode { get; set; }

        /// <summary>SKU</summary>
        public String sku { get; set; }

        /// <summary>批次号</summary>
        public String batchCode { get; set; }

        /// <summary>扫描数量</summary>
        public Int32 qty { get; set; }

        /// <summary>比对扫描参数</summary>
        public String compareParam { get; set; }

        /// <summary>是否箱扫描</summary>
        public Boolean isScanBox { get; set; }
    }
}
