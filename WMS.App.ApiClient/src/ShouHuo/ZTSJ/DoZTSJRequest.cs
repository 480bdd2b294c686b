/*
 * Has the same members as DoZTSJNCRequest, but ZTSJWebClient posts it under DoZTSJ instead.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    public class DoZTSJRequest : BaseRequest
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public string tpId { get; set; }
        public List<YuYueGoodsInfo> sjList { get; set; }
    }
}
