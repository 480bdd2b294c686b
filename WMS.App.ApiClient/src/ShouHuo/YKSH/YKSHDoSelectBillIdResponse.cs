/*
 * Reply with a ykshlist of bill id strings and a single ykshbillid.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    [XmlRoot("response")]
    public class YKSHDoSelectBillIdResponse : BaseResponse
    {
        public List<string> ykshlist { get; set; }
        public string ykshbillid { get; set; }

    }
}
