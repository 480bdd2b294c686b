/*
 * Adds one string, zxBillId, to the BaseResponse fields. It stays null when the reply lacks it.
 */
using Velderex.ComService;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    public class CKZXVIPDoCreateNewZxBillIdResponse : BaseResponse
    {
        /// <summary>返回的作业单据号</summary>
        public String zxBillId { get; set; }
    }

}
