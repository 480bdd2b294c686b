/*
 * Request and empty reply for the WMSV3 finish-receipt call, which DJSHWebClient sends under
 * SHRKFinishBillId. Besides shkw, billid, userid and memo, the request carries DJSHShowDiffInfo
 * rows. These are the same type the 单据收货 difference list returns, so rows read from that list fit
 * here unchanged.
 */
using Newtonsoft.Json;
using WMS.APP.Core;
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.DJSH
{
    /// <summary>
    /// WMSV3-收货扫描-完成收货
    /// </summary>
    [System.Xml.Serialization.XmlRoot("request")]
    public class SHRKFinishBillIdRequest : BaseRequest
    {
        public string shkw { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// 差异列表
        /// </summary>
        public List<DJSHShowDiffInfo> difflist { get; set; }
    }

    /// <summary>
    /// WMSV3-收货扫描-完成收货
    /// </summary>
    [System.Xml.Serialization.XmlRoot("response")]
    public class SHRKFinishBillIdResponse : BaseResponse
    {
    }
}
