using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPKH
{
    /// <summary>
    /// 根据款号获取款号描述返回类
    /// </summary>
    [XmlRoot("response")]
    public class SPKHStyleInfoByScanResponse : BaseResponse
    {
        /// <summary>
        /// 商品名称（款号描述）
        /// </summary>
        public string StyleName { get; set; }
        /// <summary>
        /// 商品单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 商品图片
        /// </summary>
        public List<string> imageUrlList { get; set; }

    }
}
