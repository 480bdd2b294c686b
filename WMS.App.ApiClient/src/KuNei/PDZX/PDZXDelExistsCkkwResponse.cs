using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///重新开始返回参数
    /// </summary>
    public class PDZXDelExistsCkkwResponse : BaseResponse
    {
    }
}
