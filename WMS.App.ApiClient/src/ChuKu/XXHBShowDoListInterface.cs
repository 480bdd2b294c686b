/*
 * Request and response bodies for the XXHB document list. Each returned XXHBShowDoInfo links an
 * outbillid to its case codes and quantity.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu
{
    #region Request

    [XmlRoot("request")]
    public class XXHBShowDoListRequest : BaseRequest
    {
        public string billid { set; get; }

        public string userid { set; get; }
    }

    #endregion

    #region Response
    [XmlRoot("response")]
    public class XXHBShowDoListResponse : BaseResponse
    {
        public List<XXHBShowDoInfo> dolist { set; get; }
    }

    public class XXHBShowDoInfo
    {
        public string outbillid { set; get; }
        public string bigcasecode { set; get; }
        public string smallcasecode { set; get; }
        /// <summary>
        /// qty is an int, so a value Json.NET cannot convert makes the whole reply fail to parse in
        /// the client.
        /// </summary>
        public int qty { set; get; }
    }
    #endregion
}
