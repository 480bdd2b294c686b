/*
 * Reply to GetBillList; billlist is null on any failure response and whenever the JSON omits it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDDBillListResponse : BaseResponse
    {
        public List<PDDBillListData> billlist { get; set; }
    }
    public class PDDBillListData
    {
        /// <summary>
        /// PanType is an int here but a string in PDDAddPandBillRequest, and a JSON null in this
        /// field fails the whole parse.
        /// </summary>
        public int PanType { get; set; }
        public string PandBillRowguid { get; set; }
        public string PandPlanDiCeng { get; set; }
        public string PandPlanKuWei { get; set; }
        public string PandPlanKuQu { get; set; }
        public string SkuSerialNumber { get; set; }
        public string PandPlanZhaoHui { get; set; }
        public string PandCode { get; set; }
        public string PandIsZhaoHui { get; set; }
    }
}
