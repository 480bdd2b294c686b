using WMS.APP.Core;


namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点单列表请求参数
    /// </summary>
    public class PDZXBillListRequest : BaseRequest
    {
        /// <summary>
        /// 当前仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }
    }
}
