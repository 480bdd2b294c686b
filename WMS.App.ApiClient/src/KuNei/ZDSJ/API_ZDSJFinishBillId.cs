using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 完成单据操作请求
    /// </summary>
    public class ZDSJFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// Unlike the XJZX types, this has no XmlRoot. The response has no fields of its own, so
        /// the result is only in flag, code and message.
        /// </summary>
        public string billid { get; set; }
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 完成单据操作 返回结果
    /// </summary>
    public class ZDSJFinishBillIdResponse : BaseResponse
    {

    }
}
