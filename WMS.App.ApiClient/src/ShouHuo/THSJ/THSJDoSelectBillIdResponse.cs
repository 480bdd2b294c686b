/*
 * Response carrying stockbillid and receiveCkkw at the top level, plus a stocklist in which each
 * BatchStockBillInfo pairs a billId with its own receiveCkkw.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    public class THSJDoSelectBillIdResponse : BaseResponse
    {
        public List<BatchStockBillInfo> stocklist { get; set; }
        public string stockbillid { get; set; }
        public string receiveCkkw { get; set; }
    }
    public class BatchStockBillInfo
    {
        public string billId { get; set; }
        public string receiveCkkw { get; set; }
    }
}
