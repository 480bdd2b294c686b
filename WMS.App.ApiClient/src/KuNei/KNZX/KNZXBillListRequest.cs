/*
 * Bill list request for KNZX carrying only ckid and userid.
 */
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.KNZX
{
    public class KNZXBillListRequest : BaseRequest
    {
        public string ckid { get; set; }

        public string userid { get; set; }
    }
}
