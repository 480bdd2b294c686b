/*
 * Request for FinishBillId that confirms a board: stockbillid names the board, dirid and userid go
 * with it, and memo holds a remark.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    [XmlRootAttribute("request")]
    public class SHSJFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 板ID
        /// </summary>
        public string stockbillid { get; set; }

        public string userid { get; set; }

        public string dirid { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
}
