/*
 * Response returning stockbillid and receiveCkkw as strings, the same names that later THSJ
 * requests carry.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.THSJ
{
    public class THSJDoCreateNewStockBillIdResponse : BaseResponse
    {
        public string stockbillid { get; set; }
        public string receiveCkkw { get; set; }
    }
}
