/*
 * Request for one scan: scanqty with the scanned inputValue or inputSku, the receiveCkkw, ckkw and
 * sugCkkw values, batchcode and locbillid, plus two bool flags on how the code is treated.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    [XmlRoot("request")]
    public class THSJDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// An int, so it can never be null; if the caller leaves it unset it is sent as 0.
        /// </summary>
        public int scanqty { get; set; }
        public string userid { get; set; }
        public string receiveCkkw { get; set; }
        public string ckkw { get; set; }
        public string sugCkkw { get; set; }
        public string inputValue { get; set; }
        public string batchcode { get; set; }
        public string locbillid { get; set; }
        public string inputSku { get; set; }
        /** 是否是国际码 */
        public bool isUnicode { get; set; }
        /** 是否关注国际码 */
        public bool isFollowUnicode { get; set; }
    }
}
