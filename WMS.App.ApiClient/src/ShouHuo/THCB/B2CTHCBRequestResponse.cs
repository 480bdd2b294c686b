/*
 * Data contracts for the three calls that B2CTHCBWebClient posts: a lookup from a shipping code to
 * a bill id, a check on an express bill id, and an online scan of an express bill. Requests extend
 * BaseRequest and replies extend BaseResponse, from which they inherit the InnerBody text and the
 * flag, code and message fields that the client fills.
 */
using Newtonsoft.Json;

using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.THCB
{
    //Get发货单单据Id
    public class B2CTHCBGetShippingBillIdRequest : BaseRequest
    {
        //发货单物流单据ID
        public string shippingCode { get; set; }
    }

    public class B2CTHCBGetShippingBillIdResponse : BaseResponse
    {
        /// <summary>
        /// Json.NET fills this from the JSON reply and leaves it null when the reply has no
        /// matching key.
        /// </summary>
        public string shippingBillId { get; set; }
    }

    //是否是快递单需要拆包
    public class B2CTHCBChkIsKDChaiBaoRequest : BaseRequest
    {
        public string KdBillId { get; set; }
    }

    /// <summary>
    /// Declares no fields, so the outcome of this check is read only from the inherited flag, code
    /// and message.
    /// </summary>
    public class B2CTHCBChkIsKDChaiBaoResponse : BaseResponse
    {
        
    }

    public class B2CTHCBScanKdBillIdOnLineRequest : BaseRequest
    {
        public string kdBillId { get; set; }   //快递单号
        public string shippingCode { get; set; }   //快递包裹编码
        public string shippingName { get; set; }   //快递包裹名称
        public string hzBillId { get; set; }   //行包裹条码
        public string tp { get; set; }   //总包裹条码
        public int qty { get; set; }  //卷烟条数   需要传入小件数 
        public string userId { get; set; }  //操作人Id
        public string ckid { get; set; }   //仓库Id
        public string hzid { get; set; }   //货主Id           
        public string memo { get; set; }   //动态码 
    }

    //动态码释放
    public class B2CTHCBScanKdBillIdOnLineResponse : BaseResponse
    {
        
    }

}
