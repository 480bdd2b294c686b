/*
 * Reply to the ZJYW bill list request, carrying the bills in zjywbilllist.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZJYW
{
    [XmlRoot("response")]
    public class ZJYWGetBillListResponse : BaseResponse
    {
        public List<ZJYWBillListInfo> zjywbilllist { get; set; }
    }
}
