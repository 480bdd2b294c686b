/*
 * Mirrors the suggest-bill list request and reply under separate type names, with the same five
 * request members and the same reply shape. Its list reuses XJZXSuggestBillListInfo, so rows from
 * either call fit the same handling code.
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
    public class XJZXWavSuggestBillListRequest : BaseRequest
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
    public class XJZXWavSuggestBillListResponse : BaseResponse
    {
        public String billCountTotal { get; set; }
        public String skuCountTotal { get; set; }
        public List<XJZXSuggestBillListInfo> sugBillList { get; set; }
    }
}
