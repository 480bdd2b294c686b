using WMS.APP.Core;


namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 传输量盘点单列表请求参数
    /// </summary>
    public class SJCJBillListRequest : BaseRequest
    {
        /// <summary>
        /// 当前仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }
    }
}
