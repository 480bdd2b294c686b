/*
 * Result of JCYWWebClient.Execute; KWCodeList stays null when the JSON omits it, and each
 * KWCodeDataInfo holds one row string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.JCYW
{
    [XmlRoot("response")]
    public class JCYWGetDataResponse : BaseResponse
    {
        public List<KWCodeDataInfo> KWCodeList { get; set; }

    }
    public class KWCodeDataInfo
    {
        public string row { get; set; }
    }
}
