using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 传输量盘点SKU明细显示请求参数
    /// </summary>
    public class SJCJShowDiffInfoRequest : BaseRequest
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billid { get;set;}

        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }
    }
}
