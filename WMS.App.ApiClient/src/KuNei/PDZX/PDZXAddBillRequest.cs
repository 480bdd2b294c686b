using WMS.APP.Core;


namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///新增盘点单请求参数
    /// </summary>
    public class PDZXAddBillRequest : BaseRequest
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
        /// 盘点类型
        /// </summary>
        public string pandType { get; set; }

        /// <summary>
        /// 当前用户默认货主  
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string serialNum { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
}
