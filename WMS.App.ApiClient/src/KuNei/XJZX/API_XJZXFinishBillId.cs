using System;
using System.Xml.Serialization;
namespace WMS.App.ApiClient.KuNei.XJZX
{
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心完成单据操作请求
    /// </summary>
    [XmlRoot("request")]
    public class XJZXFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// The matching response adds nothing to BaseResponse, so the outcome can only be read from
        /// the inherited fields.
        /// </summary>
        public String billId { get; set; }
        public String locBillId { get; set; }
        public String userId { get; set; }
        public String origBillId { get; set; }
    }
    /// <summary>
    /// 紧急中心 作业管理 库内 业务办理 紧急中心完成单据操作返回结果
    /// </summary>
    [XmlRoot("response")]
    public class XJZXFinishBillIdResponse : BaseResponse
    {
    }
}
