/*
 * Carries a list of job bill IDs and a single job bill ID. Either one stays null when the reply
 * omits it.
 */
using Velderex.ComService;
using System;
using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuKu
{
    public class CKZXVIPDoSelectBillIdResponse : BaseResponse
    {
        /// <summary>返回的作业单据号列表</summary>
        public List<String> zxBillIdList { get; set; }

        /// <summary>返回的作业单据号</summary>
        public String zxBillId { get; set; }
    }

}
