using WMS.APP.Core;


namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点组箱校验箱码是否存在请求参数
    /// </summary>
    public class PDZXCheckExistsCaseCodeRequest : BaseRequest
    {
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
