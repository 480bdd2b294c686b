/*
 * Request and reply shapes for listing XCSJ bills. The request filters by warehouse, hzId, user,
 * device, billType and dirId. The reply wraps a list of XCSJBillInfo rows, each giving a bill's
 * identifiers, dates, creator, warehouse and hzId with display names, memo, scan count and jhkw.
 */
using System.Collections.Generic;

namespace WMS.App.ApiClient.KuNei.XCSJ
{
    #region 内贸现场收件查询

    /// <summary>
    /// The device field is called deviceId here, while the add and finish requests call it pdaId,
    /// so the serialized member name differs between these calls.
    /// </summary>
    public class XCSJBillListRequest : BaseRequest
    {
        #region Properties
        /// <summary>
        /// 选中当前仓库
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 当前红足ID
        /// </summary>
        public string hzId { get; set; }

        /// <summary>
        /// 当前用户ID
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 当前PDAID
        /// </summary>
        public string deviceId { get; set; }

        public string billType { get; set; }

        public string dirId { get; set; }


        #endregion
    }

    /// <summary>
    /// xcsjBilllist stays null unless the deserializer fills it, so an empty result may come back
    /// as null rather than an empty list. Every XCSJBillInfo field, scanCount and the dates
    /// included, is a string and needs parsing before arithmetic or date comparison.
    /// </summary>
    public class XCSJBillListResponse: BaseResponse
    {
        #region Properties

        /// <summary>
        /// 
        /// </summary>
        public List<XCSJBillInfo> xcsjBilllist { get; set; }
        #endregion
    }


    /// <summary>
    /// 现场收件单列表信息
    /// </summary>
    public class XCSJBillInfo
    {
        #region Properties

        /// <summary>
        /// 
        /// </summary>
        public string origBillId { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string billDate { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string createDate { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string createEmp { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 
        /// </summary>
        public string ckName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string hzId { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string hzName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string scanCount { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string jhkw { get; set; }

        #endregion
    }

    #endregion

}
