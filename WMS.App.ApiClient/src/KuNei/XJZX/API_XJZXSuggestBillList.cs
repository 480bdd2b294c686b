/*
 * Defines the request and reply for fetching a suggest-bill list in the XJZX area. The request
 * sends CKID, HZID, user, bill type and customer. The reply returns two totals and a list of
 * XJZXSuggestBillListInfo rows. XmlRoot names the root elements request and response when
 * XmlSerializer handles these types. XJZXSuggestBillListInfo is also the row type of the wave
 * variant's reply, so changing its members changes both.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization; 

namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 定单收货建议单列表请求
    /// </summary>
    [XmlRoot("request")]
    public class XJZXSuggestBillListRequest : BaseRequest
    {
        public String CKID { get; set; }
        public String HZID { get; set; }
        public String userId { get; set; }
        public String billType { get; set; }
        public String customerId { get; set; }
    }
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 定单收货建议单列表 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class XJZXSuggestBillListResponse : BaseResponse
    {
        /// <summary>
        /// Both totals are strings, so a caller doing arithmetic must parse them and handle a
        /// missing value.
        /// </summary>
        public String billCountTotal { get; set; }
        public String skuCountTotal { get; set; }
        public List<XJZXSuggestBillListInfo> sugBillList { get; set; }
    }
    /// <summary>
    /// 紧急中心 作业管理 库内 定单收货建议单列表  建议单信息
    /// </summary>
    public class XJZXSuggestBillListInfo
    {
        public String billId { get; set; }
        public String origBillId { get; set; }
        public String billDate { get; set; }
        public String createDate { get; set; }
        public String createEmp { get; set; }
        public String CKID { get; set; }
        public String CKName { get; set; }
        public String HZID { get; set; }
        public String HZName { get; set; }
        public String Memo { get; set; }
        public String locBillId { get; set; }
        /// <summary>
        /// sugTotalNum is the only numeric member of a row; the dates and codes stay as text.
        /// </summary>
        public int sugTotalNum { get; set; }
        public String pickUser { get; set; }
        public String customerCode { get; set; }
        public String customerName { get; set; }
        public String shippingCode { get; set; }
        public String shippingName { get; set; }
        public String WHOutCode { get; set; }
        public String JHCode { get; set; }
        public String JHName { get; set; }
    }
}
