/*
 * Request and response shapes for the HandCasecode, TpMoveToLoc and UnbindCase calls that
 * ZTXJWebClient posts. The XmlRoot names apply only to XML serialization, since the client reads
 * replies as JSON. CaseCodeInfo has the same six fields as ZTXJHandCasecodeResponse, and
 * UnbindCase requests carry CaseCodeInfo items as a list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.ZTXJ
{
    [XmlRoot("request")]
    public class ZTXJHandCasecodeRequest : BaseRequest
    {
        public string casecode { get; set; }
    }

    [XmlRoot("response")]
    public class ZTXJHandCasecodeResponse : BaseResponse
    {
        public string casecode { get; set; }
        public string traceId { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// An int, unlike the string ids; a missing value reads as 0.
        /// </summary>
        public int qtyPlan { get; set; }
        public string wHLocationCode { get; set; }
    }

    [XmlRoot("request")]
    public class ZTXJTpMoveToLocRequest : BaseRequest
    {
        public string casecode { get; set; }
        public string userid { get; set; }
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string inLoc { get; set; }
    }

    [XmlRoot("response")]
    public class ZTXJTpMoveToLocResponse : BaseResponse
    {
    }

    [XmlRoot("request")]
    public class ZTXJUnbindCaseRequest : BaseRequest
    {
        /// <summary>
        /// list is a public field, not a property; XmlSerializer and Json.NET include public fields
        /// by default, so it is serialized under the name list.
        /// </summary>
        public List<CaseCodeInfo> list;
        public string userid { get; set; }
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string inLoc { get; set; }
    }

    [XmlRoot("response")]
    public class ZTXJUnbindCaseResponse : BaseResponse
    {
        public string traceId { get; set; }
        public string sku { get; set; }
    }

    public class CaseCodeInfo
    {
        public string casecode { get; set; }
        public string traceId { get; set; }
        public string sku { get; set; }
        public string batchcode { get; set; }
        public int qtyPlan { get; set; }
        public string wHLocationCode { get; set; }
    }
}
