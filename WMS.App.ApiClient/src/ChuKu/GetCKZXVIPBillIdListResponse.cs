/*
 * Returns two totals and one CKZXVIPBillListInfo row per bill. The totals and every field of each
 * row are strings, so counts need parsing before use. billList stays null rather than empty when
 * the reply has no list.
 */
using Velderex.ComService;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    /// <summary>
    /// With XmlSerializer the root must be response, and the List property maps to a billList
    /// element that wraps one CKZXVIPBillListInfo element per row.
    /// </summary>
    [XmlRoot("response")]
    public class GetCKZXVIPBillIdListResponse : BaseResponse
    {
        /// <summary>总包裹数</summary>
        public String billCountTotal { get; set; }

        /// <summary>总sku件数</summary>
        public String skuCountTotal { get; set; }

        /// <summary>信息集合</summary>
        public List<CKZXVIPBillListInfo> billList { get; set; }
    }

    /// <summary>
    /// One bill row in billList. billDate and createDate are plain strings, not parsed dates.
    /// zQtyPlan and sQtyPlan are numbers kept as text, and any missing value is null.
    /// </summary>
    public class CKZXVIPBillListInfo
    {
        /// <summary>单据主键</summary>
        public String billId { get; set; }
  
        /// <summary>（vip）揽件单号</summary>
        public String pickCarNO { get; set; }

        /// <summary>（vip）同步单号</summary>
        public String syncBillId { get; set; }

        /// <summary>日期</summary>
        public String billDate { get; set; }

        /// <summary>日期</summary>
        public String createDate { get; set; }

        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>仓库名称</summary>
        public String ckName { get; set; }

        /// <summary>货主id</summary>
        public String hzId { get; set; }

        /// <summary>货主名称</summary>
        public String hzName { get; set; }

        /// <summary>备注描述</summary>
        public String Memo { get; set; }

        /// <summary>（整）计划数</summary>
        public String zQtyPlan { get; set; }

        /// <summary>（单）计划数</summary>
        public String sQtyPlan { get; set; }

        /// <summary>（单号）出库单号</summary>
        public String WHOutCode { get; set; }

        /// <summary>（单）客户代码 -- 存自己系统客户代码（二次处理）</summary>
        public String customerCode { get; set; }

        /// <summary>（）客户名称</summary>
        public String customerName { get; set; }
    }
}
