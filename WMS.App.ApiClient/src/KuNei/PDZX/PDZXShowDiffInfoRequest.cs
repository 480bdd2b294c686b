using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点查看差异中间页请求参数
    /// </summary>
    public class PDZXShowDiffInfoRequest : BaseRequest
    {
        /// <summary>
        /// 当前仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 当前盘点单
        /// </summary>
        public string billId { get; set; }
    }
}
