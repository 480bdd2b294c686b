using Newtonsoft.Json;
using WMS.APP.Core;
using System.Collections.Generic;

namespace WMS.App.ApiClient.ShouHuo.BZZX
{
    /// <summary>
    /// 补正作业-选择任务
    /// </summary>
    public class BZZXDoSelectBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主编码
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 任务号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid { get; set; }
    }

    /// <summary>
    /// 补正作业-选择任务
    /// </summary>
    public class BZZXDoSelectBillIdResponse : BaseResponse
    {
        /// <summary>
        /// Stays null if the reply omits it or the call fails; check before binding it to a list.
        /// </summary>
        public List<string> stocklist { get; set; }
        /// <summary>
        /// The BZZX scan and finish requests each take a stockbillid. This field and the create-new
        /// reply are the only shown sources of one.
        /// </summary>
        public string stockbillid { get; set; }
    }
    /// <summary>
    /// 补正作业-创建一张新的上架单
    /// </summary>
    public class BZZXDoCreateNewStockBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主编码
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 任务号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid { get; set; }
    }

    /// <summary>
    /// 补正作业-创建一张新的上架单
    /// </summary>
    public class BZZXDoCreateNewStockBillIdResponse : BaseResponse
    {
        /// <summary>
        /// The only own field. flag, code and message come from BaseResponse and must be checked
        /// before this is used.
        /// </summary>
        public string stockbillid { get; set; }
    }
}
