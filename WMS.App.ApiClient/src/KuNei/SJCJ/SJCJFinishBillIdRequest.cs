using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 完成传输量盘点单请求参数
    /// </summary>
    public class SJCJFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billid { get;set;}


        /// <summary>
        /// 当前登录人
        /// </summary>
        public string userid { get; set; }

    }
}
