using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///同组混箱盘点保存扫描箱码请求返回参数
    /// </summary>
    public class PDZXSaveScanCaseResponse : BaseResponse
    {
    }
}
