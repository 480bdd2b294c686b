using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 新增sku传输量盘点单返回参数
    /// </summary>
    public class AddSJCJBillResponse : BaseResponse
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billId { get;set;}
    }
}
