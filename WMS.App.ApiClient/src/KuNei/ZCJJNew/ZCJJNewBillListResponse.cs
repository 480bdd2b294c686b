/*
 * Reply to ZCJJNewGetBillList; billList binds case-insensitively and is null on any failure
 * response.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("response")]
    public class ZCJJNewBillListResponse : BaseResponse
    {
        public List<ZCJJNewBillListInfo> billList { get; set; }
    }
    public class ZCJJNewBillListInfo
    {
        public string billId { get; set; }
        public string billDate { get; set; }
        public string CKID { get; set; }
        public string CKName { get; set; }
        public string HZID { get; set; }
        public string HZName { get; set; }
        /// <summary>
        /// 备注  使用该项传输JJ单单号，多个以“；”分隔
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// caseNum and outBillCount are ints, so a JSON null or non-numeric value in any row fails
        /// the whole parse.
        /// </summary>
        public int caseNum { get; set; }
        /// <summary>
        /// 关联出库单数量
        /// </summary>
        public int outBillCount { get; set; }
        /// <summary>
        /// lineCode and ShippingCode are plain strings and stay null when a row omits them.
        /// </summary>
        public string lineCode { get; set; }
        public string ShippingCode { get; set; }
    }
}
