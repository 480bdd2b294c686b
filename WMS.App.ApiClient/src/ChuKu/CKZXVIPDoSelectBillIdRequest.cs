/*
 * Carries a bill ID, an operator user ID and an owner bill type as nullable strings for selecting
 * job bill IDs.
 */
using Velderex.ComService;
using System;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    public class CKZXVIPDoSelectBillIdRequest : BaseRequest
    {
        /// <summary>单据ID</summary>
        public String billId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>货主单据类型</summary>
        public String bizType { get; set; }
    }

}
