/*
 * Reply for the generic table query; each CommonalityDataInfo wraps one returned row as a single
 * string in row.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.Query.GGCX
{
    [XmlRoot("response")]
    public class GetCommonalityDataResponse : BaseResponse
    {
        public List<CommonalityDataInfo> CommonalityList { get; set; }
    }
    public class CommonalityDataInfo
    {
        public string row { get; set; }
    }
}
