using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 完成传输量盘点单返回参数
    /// </summary>
    public class SJCJFinishBillIdResponse : BaseResponse
    {

    }
}
