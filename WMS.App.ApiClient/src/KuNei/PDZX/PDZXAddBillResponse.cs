using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///新增盘点单返回参数
    /// </summary>
    public class PDZXAddBillResponse : BaseResponse
    {

        /// <summary>
        /// 盘点单编号
        /// </summary>
        public string billid { get; set; }
    }
}
