/*
 * Reply to PDWorkBillList; billList binds case-insensitively and stays null when it is absent or
 * the response is a failure.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDWorkBillListResponse : BaseResponse
    {
        public List<PDWorkBillListData> billList { get; set; }
    }
    public class PDWorkBillListData
    {
        public string PandCode { get; set; }
        /// <summary>
        /// PanType is an int here but a string in PDDAddPandBillRequest, and a JSON null in this
        /// field fails the entire parse.
        /// </summary>
        public int PanType { get; set; }
        public string PandPlanKW { get; set; }
        public string PandKu { get; set; }
        public string StoreCode { get; set; }
        public string StoreName { get; set; }
        public string PandPlanKQ { get; set; }
        public string PandPlanDiCeng { get; set; }
        public string PandPlanQQ { get; set; }
        /// <summary>
        /// 0 已下发 1 已认领
        /// </summary>
        public int PandInduced { get; set; }
        /// <summary>
        /// 盘点状态0 新建 1 开始 2 完成反馈 3 终盘 4 认可
        /// </summary>
        public int IsPandOK { get; set; }
        /// <summary>
        /// DdlYingPan and the three fields after it are strings, so they accept a JSON null, unlike
        /// the int status fields above, which take any integer without a range check.
        /// </summary>
        public string DdlYingPan { get; set; }
        public string PandPlanXH { get; set; }
        public string PandPlanZhaoHui { get; set; }
        public string PandIsZhaoHui { get; set; }
    }
}
