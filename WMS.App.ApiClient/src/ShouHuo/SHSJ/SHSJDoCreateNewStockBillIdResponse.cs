/*
 * Reply to DoCreateNewStockBillId; its stockbillid and receiveCkkw share names with fields that
 * later SHSJ requests send back.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    public class SHSJDoCreateNewStockBillIdResponse : BaseResponse
    {
        public string stockbillid { get; set; }

        public string receiveCkkw { get; set; }

        public SHSJDoCreateNewStockBillIdResponse() : base()
        { }
    }
}
