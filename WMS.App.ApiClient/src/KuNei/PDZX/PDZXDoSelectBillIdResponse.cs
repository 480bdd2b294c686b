using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点单详细信息返回参数
    /// </summary>
    public class PDZXDoSelectBillIdResponse : BaseResponse
    {

        /// <summary>
        /// 流水信息
        /// </summary>
        public List<PDZXSelectBillInfo> selectlist { get; set; }
    }

    /// <summary>
    /// 流水信息
    /// </summary>
    public class PDZXSelectBillInfo
    {
        /// <summary>
        /// 流水编号
        /// </summary>
        public string serialnum { get; set; }

        /// <summary>
        /// 流水名称
        /// </summary>
        public string serialname { get; set; }
    }
}
