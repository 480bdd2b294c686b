/*
 * Reply carrying the single string ykshbillid beyond BaseResponse's fields.
 */
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    public class YKSHDoCreateNewBillIdResponse : BaseResponse
    {
        public string ykshbillid { get; set; }
    }
}
