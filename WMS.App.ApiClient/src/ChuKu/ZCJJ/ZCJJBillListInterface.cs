/*
 * Request and response for the ZCJJ bill list. The request carries only ckid, and billlist holds
 * one ZCJJBillListInfo per bill.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request
    public class ZCJJBillListRequest : BaseRequest
    {
        public string ckid { set; get; }
    }    
    #endregion

    #region Response
    public class ZCJJBillListResponse : BaseResponse
    {
        public List<ZCJJBillListInfo> billlist { set; get; }
    }
    #endregion

}
