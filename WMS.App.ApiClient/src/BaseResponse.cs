using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// 响应报文基类
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// 响应失败标识
        /// </summary>
        public const string RESPONSE_FLAG_FAILURE = ApiConsts.RESPONSE_FLAG_FAILURE;

        /// <summary>
        /// 响应标识：success/failure
        /// </summary>
        public string flag { get; set; }

        /// <summary>
        /// 响应代码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 响应信息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 服务器返回的原始报文
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public string InnerBody { get; set; }
    }
}
