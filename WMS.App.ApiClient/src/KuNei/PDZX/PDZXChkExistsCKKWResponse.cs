using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点单确认是否扫描库位返回参数
    /// </summary>
    public class PDZXChkExistsCKKWResponse : BaseResponse
    {
    }
}
