/*
 * Request and reply contracts for the express-bill scan call posted by B2CTHJJWebClient; the
 * request names the carrier, bill, warehouse, owner, user and device.
 */
using Newtonsoft.Json;

using WMS.APP.Core;

namespace WMS.App.ApiClient.ShouHuo.THJJ
{
    public class B2CTHJJDoScanByKDBillIdRequest : BaseRequest
    {
        //快递公司
        public string kdCompany { get; set; }
        //快递公司名称
        public string kdCompanyName { get; set; }
        //快递单号
        public string kdBillId { get; set; }

        //操作的仓库编号
        public string ckid { get; set; }
        //操作的货主ID
        public string hzid { get; set; }
        //操作人用户ID
        public string userId { get; set; }
        //扫描仪设备ID
        public string pdaId { get; set; }
        //备注说明
        public string memo { get; set; }
    }
    /// <summary>
    /// qtyPlan is an int, so Json.NET leaves it 0 when the reply omits it; a zero does not by
    /// itself mean the server returned zero.
    /// </summary>
    public class B2CTHJJDoScanByKDBillIdResponse : BaseResponse
    {
        //快递单号
        public string kdBillId { get; set; }
        //接货数量
        public int qtyPlan { get; set; }
        //状态
        public string status { get; set; }
        //上行订单完成返回信息
        public string msg { get; set; }
    }
}
