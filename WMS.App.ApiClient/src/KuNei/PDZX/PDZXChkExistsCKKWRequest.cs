using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点单确认是否扫描库位请求参数
    /// </summary>
    public class PDZXChkExistsCKKWRequest : BaseRequest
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
        /// 单据Id
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string loc { get; set; }
    }
}
