/*
 * Carries ckId, hzId, userId, a casecode and a whAreaId list for the TpOnToLoc post, with root
 * element request under XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    [XmlRoot("request")]
    public class ZTSJTpOnToLocRequest : BaseRequest
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public string casecode { get; set; }
        public List<string> whAreaId { get; set; }
    }
}
