/*
 * Reply to ModifyTp; only BaseResponse's fields carry the outcome.
 */
namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    public class ZTSJModifyTpResponse : BaseResponse
    {
    }
}
