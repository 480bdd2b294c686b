/*
 * Carries the style sent to the style-info lookup. If XmlSerializer is used, its root element is
 * named request.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPKH
{
    /// <summary>
    /// 根据款号获取款号描述请求类
    /// </summary>
    [XmlRootAttribute("request")]
    [Serializable]
    public class SPKHStyleInfoByScanRequest : BaseRequest
    {
        public string style { get; set; }
    }
}
