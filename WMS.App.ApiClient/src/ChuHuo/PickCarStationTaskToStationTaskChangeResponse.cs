/*
 * Holds the reply to moving a station task: the BaseResponse status plus the target station and
 * the moved task's identifier, both as strings.
 */
using System;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuHuo
{
    [Serializable]
    [XmlRootAttribute("response")]
    public class PickCarStationTaskToStationTaskChangeResponse : BaseResponse
    {
        /// <summary>
        /// 转移到站口
        /// </summary>
        public string NewStation { get; set; }

        /// <summary>
        /// 转移任务ID
        /// </summary>
        public string TaskUniCode { get; set; }
    }
}
