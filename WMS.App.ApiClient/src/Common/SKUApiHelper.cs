/*
 * Fetches SKU rows from the server for the handheld client. Each helper builds a
 * GetBillSkuListRequest stamped with the current user's warehouse code, user ID and device ID. It
 * sends the request through the default web client under its own SKUMethodEnum member. It returns
 * the reply's lstSku when flag equals "success", ignoring case. Any other flag gives a new empty
 * list, so a caller cannot tell a failed call from a bill or SKU that has no rows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WMS.App.ApiClient.DangAn.SKU;

namespace WMS.App.ApiClient.Common
{
    #region SKU

    /// <summary>
    /// Row type returned by both helpers and held in GetBillSkuListResponse.lstSku; it is marked
    /// [Serializable] for serializers that require the attribute.
    /// </summary>
    [Serializable]
    public class BillSkuItemInfo
    {
        /// <summary>
        /// 商品SKU
        /// </summary>
        public string Sku { get; set; }
        /// <summary>
        /// 是否商品批次格式
        /// </summary>
        public bool IsSkuBatch { get; set; }
        /// <summary>
        /// 款色名称
        /// </summary>
        public string StyleName { get; set; }
        /// <summary>
        /// 国际款色
        /// </summary>
        public string NationSku { get; set; }
    }
    /// <summary>
    /// 基础资料帮助类
    /// </summary>
    public class BillSkuListHelper
    {
        /// <summary>
        /// 获取单据商品
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static async System.Threading.Tasks.Task<List<BillSkuItemInfo>>
            OnGetBillSkuListInfoAsync(int billType, string billId)
        {
            // HomeContext.CurrentUser is dereferenced here, so calling this before a user is set
            // throws a NullReferenceException.
            GetBillSkuListRequest request = new GetBillSkuListRequest()
            {
                ckid = APP.Core.HomeContext.CurrentUser.WorkWhCode,
                userid = APP.Core.HomeContext.CurrentUser.UserID,
                deviceid = APP.Core.HomeContext.DeviceId,
                billType = billType,
                billId = billId
            };
            var response = await WebClientUtil.CreateDefaultWebClient().ExecuteAsync<GetBillSkuListResponse, GetBillSkuListRequest>
                (SKUMethodEnum.GetBillSkuList, request, 300000);
            // The comparison ignores case, so a flag of "Success" or "SUCCESS" also counts as
            // success.
            if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
                return response.lstSku;
            return new List<BillSkuItemInfo>();
        }
        /// <summary>
        /// 获取所有的国际款色
        /// </summary>
        /// <param name="sku"></param>
        /// <returns></returns>
        public static async System.Threading.Tasks.Task<List<BillSkuItemInfo>>
            OnGetSkuNationSkuAllInfoListAsync(string sku)
        {
            // Uses the same request type as the bill lookup, but billType and billId stay at their
            // defaults (0 and null) and sku carries the query instead.
            GetBillSkuListRequest request = new GetBillSkuListRequest()
            {
                ckid = APP.Core.HomeContext.CurrentUser.WorkWhCode,
                userid = APP.Core.HomeContext.CurrentUser.UserID,
                deviceid = APP.Core.HomeContext.DeviceId,
                sku = sku
            };
            var response = await WebClientUtil.CreateDefaultWebClient().ExecuteAsync<GetBillSkuListResponse, GetBillSkuListRequest>
                (SKUMethodEnum.GetSkuNationSkuAllInfoList, request, 300000);
            if (string.Equals(response.flag, "success", StringComparison.OrdinalIgnoreCase))
                return response.lstSku;
            return new List<BillSkuItemInfo>();
        }
    }
    #endregion
}
