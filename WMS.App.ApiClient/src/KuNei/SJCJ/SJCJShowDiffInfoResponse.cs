using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 传输量盘点SKU明细显示返回参数
    /// </summary>
    public class SJCJShowDiffInfoResponse : BaseResponse
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public string totalcount { get; set; }

        /// <summary>
        /// 总箱数
        /// </summary>
        public string totalCase { get; set; }

        /// <summary>
        /// sku传输量盘点信息
        /// </summary>
        public List<SJCJDiffInfo> difflist { get; set; }
    }


    /// <summary>
    ///  sku传输量盘点信息
    /// </summary>
    public class SJCJDiffInfo
    {
        /// <summary>
        /// sku
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string inloc { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string qtyin { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        public string scantime { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string clr { get; set; }

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string clrname { get; set; }

        /// <summary>
        /// 尺码
        /// </summary>
        public string size { get; set; }

        /// <summary>
        /// 尺码名称
        /// </summary>
        public string sizename { get; set; }

        /// <summary>
        /// 款号
        /// </summary>
        public string style { get; set; }

        /// <summary>
        /// 款号名称
        /// </summary>
        public string stylename { get; set; }
    }
}
