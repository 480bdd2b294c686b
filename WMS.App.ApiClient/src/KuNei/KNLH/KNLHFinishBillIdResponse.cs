/*
 * Reply to FinishBillId; it declares no members beyond those inherited from BaseResponse.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.KNLH
{
    public class KNLHFinishBillIdResponse : BaseResponse
    {

    }
}
