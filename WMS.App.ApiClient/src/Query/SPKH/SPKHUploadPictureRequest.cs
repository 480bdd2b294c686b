/*
 * Upload request that pairs a style with an image name and the raw image bytes. Json.NET and
 * XmlSerializer both write a byte array as Base64 text, which makes the payload about a third
 * larger.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.Query.SPKH
{
    [XmlRootAttribute("request")]
    [Serializable]
    public class SPKHUploadPictureRequest : BaseRequest
    {
        /// <summary>
        /// 款号
        /// </summary>
        public string style { get; set; }
        /// <summary>
        /// 图片名称
        /// </summary>
        public string imagename { get; set; }
        /// <summary>
        /// 图片对象
        /// </summary>
        public byte[] image { get; set; }
    }
}
