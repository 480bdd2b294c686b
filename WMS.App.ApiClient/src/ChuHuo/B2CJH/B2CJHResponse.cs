/*
 * Declares the request for the next pick location, carrying bill, order, suggested SKU, location
 * and batch with user, warehouse and hzId values, and a response that adds nothing to
 * BaseResponse.
 */
namespace WMS.App.ApiClient.ChuHuo.B2CJH
{
    public class B2CJHDoNextCKKWRequest : BaseRequest
    {
        public string billId { get; set; }
        public string orderId { get; set; }
        public string sugSku { get; set; }
        public string sugLoc { get; set; }
        public string sugBatchCode { get; set; }
        public string userId { get; set; }
        public string ckId { get; set; }
        public string hzId { get; set; }
    }

    public class B2CJHDoNextCKKWResponse : BaseResponse
    {

    }
}
