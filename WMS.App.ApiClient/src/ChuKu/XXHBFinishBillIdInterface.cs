/*
 * Request and response bodies for the XXHB finish call. The response adds no fields, so callers
 * read only the inherited flag, code and message.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu
{
    #region Request

    [XmlRoot("request")]
    public class XXHBFinishBillIdRequest : BaseRequest
    {
        public string billid { set; get; }

        public string userid { set; get; }
    }

    #endregion

    #region Response
    [XmlRoot("response")]
    public class XXHBFinishBillIdResponse : BaseResponse
    {

    }

    #endregion
}
