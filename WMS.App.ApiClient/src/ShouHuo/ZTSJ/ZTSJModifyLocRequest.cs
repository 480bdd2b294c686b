/*
 * Carries ckId, hzId, userId, sku, batchCode, modifyLoc, an int qty and the bools isBatch and
 * WB0921 for the ModifyLoc post.
 */
namespace WMS.App.ApiClient.ShouHuo.ZTSJ
{
    public class ZTSJModifyLocRequest : BaseRequest
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public string sku { get; set; }
        public string batchCode { get; set; }
        public string modifyLoc { get; set; }
        public int qty { get; set; }
        public bool isBatch { get; set; }
        public bool WB0921 { get; set; }
    }
}
