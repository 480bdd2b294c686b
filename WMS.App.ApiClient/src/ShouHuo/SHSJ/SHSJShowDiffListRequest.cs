/*
 * Request for ShowDiffList; it names the board in billid rather than stockbillid and also carries
 * the operator.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("request")]
    public class SHSJShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// 板ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid { get; set; }
    }
}
