/*
 * Carries only a tpId, posted under ZTSJMethodEnum.ModifyTp.
 */
namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    public class ZTSJModifyTpRequest : BaseRequest
    {
        public string tpId { get; set; }
    }
}
