/*
 * Declares message shapes for a bill-scan call and for SHSJDoCreateNewStockBillIdRequest, with
 * property storage only. The scan reply holds a list of StockBillInfo rows alongside its own
 * single stockbillid and receiveCkkw.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WMS.APP.Core;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    //扫描单据
    public class SHSJDoSelectBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }
    //扫描单据
    public class SHSJDoSelectBillIdResponse : BaseResponse
    {
        /// <summary>
        /// Each row pairs a billId with its own receiveCkkw, separate from the top-level
        /// receiveCkkw below.
        /// </summary>
        public List<StockBillInfo> stocklist { get; set; }

        public string stockbillid { get; set; }
        public string receiveCkkw { get; set; }
    }

    //扫描单据返回值实体类
    public class StockBillInfo
    {
        public string billId { get; set; }
        public string receiveCkkw { get; set; }
    }

    //获取新的推荐单单号
    public class SHSJDoCreateNewStockBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }
}
