/*
 * Reply to PDWorkDiffDetailList; diffDetailList stays null when absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.PDD
{
    [XmlRoot("response")]
    public class PDWorkDiffDetailListResponse : BaseResponse
    {
        public List<PDWorkDiffDetailListData> diffDetailList { get; set; }
    }
    public class PDWorkDiffDetailListData
    {
        public string WHAreaCode { get; set; }
        public string WHlocationCode { get; set; }
        public string SkuId { get; set; }
        public string BatchSn { get; set; }
        /// <summary>
        /// QtyBefore, QtyAfter and PTNum are ints: JSON 3 or "3" both give 3, while null or "x"
        /// fails the parse for the whole list.
        /// </summary>
        public int QtyBefore { get; set; }
        public int QtyAfter { get; set; }
        public int PTNum { get; set; }
    }
}
