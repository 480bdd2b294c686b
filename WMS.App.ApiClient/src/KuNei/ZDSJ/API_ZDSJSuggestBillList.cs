using System.Collections.Generic;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.KuNei.ZDSJ
{
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 根据登录人获取建议单请求
    /// </summary>
    public class ZDSJSuggestBillListRequest : BaseRequest
    {
        /// <summary>
        /// Json.NET reads response names case-insensitively, but these request names are written as
        /// declared.
        /// </summary>
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string customerCode { get; set; }
        public string billtype { get; set; }
    }
    /// <summary>
    /// 定单收货 作业管理 库内 业务办理 根据登录人获取建议单返回结果
    /// </summary>
    public class ZDSJSuggestBillListResponse : BaseResponse
    {
        /// <summary>
        /// 建议单总数
        /// </summary>
        public string billcounttotal { get; set; }
        /// <summary>
        /// SKU详总件数
        /// </summary>
        public string skucounttotal { get; set; }
        /// <summary>
        /// Null when absent and on failure paths. The two totals above are text, so parse them
        /// before arithmetic.
        /// </summary>
        public List<ZDSJSuggestBillListInfo> sugbilllist { get; set; }
    }
    /// <summary>
    /// One suggested bill. Every field is text except sugtotalnum. That field must be a JSON
    /// integer or be absent (then 0); null or text fails the whole list's parse.
    /// </summary>
    public class ZDSJSuggestBillListInfo
    {
        /// <summary>
        /// 建议单ID
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 源单号
        /// </summary>
        public string origbillid { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string billdate { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string createdate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string createemp { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string hzname { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string provideId { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string provideName { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public int sugtotalnum { get; set; }
        /// <summary>
        /// 同步单号
        /// </summary>
        public string syncBillId { get; set; }
        /// <summary>
        /// 通知单号
        /// </summary>
        public string noteBillId { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string customerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customName { get; set; }
        /// <summary>
        /// 出货码
        /// </summary>
        public string WHOutCode { get; set; }
        ///<summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }
        ///<summary>
        ///拣货人
        /// </summary>
        public string PickEmp { get; set; }
    }
}
