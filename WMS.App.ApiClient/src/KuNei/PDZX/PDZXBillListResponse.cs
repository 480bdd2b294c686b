using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点单列表返回参数
    /// </summary>
    public class PDZXBillListResponse : BaseResponse
    {

        /// <summary>
        /// 单据信息
        /// </summary>
        public List<PDZXBillListInfo> billlist { get; set; }
    }

    /// <summary>
    /// 单据信息
    /// </summary>
    public class PDZXBillListInfo
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 盘点类型
        /// </summary>
        public string type { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

    }


}
