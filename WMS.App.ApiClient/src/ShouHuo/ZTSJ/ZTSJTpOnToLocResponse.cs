/*
 * Reply to TpOnToLoc with a GoodsList field of YuYueGoodsInfo rows and a traceId string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    [XmlRoot("response")]
    public class ZTSJTpOnToLocResponse : BaseResponse
    {
        public List<YuYueGoodsInfo> GoodsList;
        public string traceId { set; get; }
    }
}
