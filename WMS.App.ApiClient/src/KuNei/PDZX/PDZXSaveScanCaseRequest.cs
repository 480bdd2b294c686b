using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///同组混箱盘点保存扫描箱码请求参数
    /// </summary>
    public class PDZXSaveScanCaseRequest : BaseRequest
    {
        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string caseCode { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string billid { get; set; }


    }
}
