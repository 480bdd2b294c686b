/*
 * Declares no fields of its own, so a reply's outcome is carried only by the members it inherits
 * from BaseResponse.
 */
using Velderex.ComService;
using System.Xml.Serialization;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    [XmlRoot("response")]
    public class CKZXVIPFinishBillIdResponse : BaseResponse
    {

    }

}
