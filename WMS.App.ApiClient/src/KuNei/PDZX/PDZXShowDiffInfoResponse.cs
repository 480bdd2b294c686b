using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.PDZX
{
    /// <summary>
    ///盘点查看差异中间页返回参数
    /// </summary>
    public class PDZXShowDiffInfoResponse : BaseResponse
    {
        /// <summary>
        /// 单据id
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        ///盘点状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 单据数量
        /// </summary>
        public int DocQty { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 差异数
        /// </summary>
        public int QtyAdj { get; set; }

        /// <summary>
        /// 差异列表
        /// </summary>
        public List<PDZXDiffInfo> difflist { get; set; }

    }

    /// <summary>
    /// 差异列表
    /// </summary>
    public class PDZXDiffInfo
    {
        /// <summary>
        /// 箱号
        /// </summary>
        public string caseNo { get; set; }

        /// <summary>
        ///盘点单号 
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string loc { get; set; }

        /// <summary>
        /// SKU
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 序列
        /// </summary>
        public string serialnum { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int qty { get; set; }


        /// <summary>
        /// 盘点员
        /// </summary>
        public string staffname { get; set; }
    }
}
