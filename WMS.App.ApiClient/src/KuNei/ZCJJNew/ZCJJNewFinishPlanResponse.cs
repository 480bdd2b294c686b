/*
 * Reply to ZCJJNewFinishPlan; it declares no members of its own.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZCJJNew
{
    [XmlRoot("response")]
    public class ZCJJNewFinishPlanResponse : BaseResponse
    {

    }
}
