using WMS.APP.Core;


namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点单详细信息请求参数
    /// </summary>
    public class PDZXDoSelectBillIdRequest : BaseRequest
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
        /// 单据id
        /// </summary>
        public string billid { get; set; }
    }
}
