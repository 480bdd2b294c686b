using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient
{
    /// <summary>
    /// 请求报文基类
    /// </summary>
    public class BaseRequest
    {
        /// <summary>
        /// PDA设备号
        /// </summary>
        public string deviceid { get; set; }

        /// <summary>
        /// 请求报文（本对象序列化后的JSON），作为POST正文发出
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public string InnerBody { get; set; }
    }
}
