using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点组箱校验箱码是否存在返回参数
    /// </summary>
    public class PDZXCheckExistsCaseCodeResponse : BaseResponse
    {
    }
}
