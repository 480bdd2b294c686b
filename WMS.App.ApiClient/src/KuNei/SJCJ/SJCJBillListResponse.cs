using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    ///  sku传输量盘点单列表返回参数
    /// </summary>
    public class SJCJBillListResponse : BaseResponse
    {
        /// <summary>
        /// sku传输量盘点单列表
        /// </summary>
        public List<SJCJBillListInfo> billlist { get; set; }
    }

    /// <summary>
    /// sku传输量盘点单列表
    /// </summary>
    public class SJCJBillListInfo
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billid { get;set;}

        /// <summary>
        /// 单据日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get;set; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string hzname { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }


        /// <summary>
        /// 合计总数
        /// </summary>
        public string itemtotalnum { get; set; }


        /// <summary>
        /// 制单日期
        /// </summary>
        public string createdate { get; set; }
    }
}
