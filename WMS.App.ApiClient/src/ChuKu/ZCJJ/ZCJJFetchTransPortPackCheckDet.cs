using System.Collections.Generic;

namespace WMS.App.ApiClient.ChuKu.ZCJJ
{
    #region Request
    public class ZCJJFetchTransPortPackCheckDetRequest : BaseRequest
    {
        /// <summary>
        /// 对比单号
        /// </summary>
        public string billId { set; get; }

    }
    #endregion

    #region Response
    public class ZCJJFetchTransPortPackCheckDetResponse : BaseResponse
    {
        /// <summary>
        /// 客户数据比对明细结果集合
        /// </summary>
        public List<ZCJJTransPortPackCheckDet> transportPackCheckDetList { set; get; }
    }


    /// <summary>
    /// The quantities are ints, so a missing key reads as 0 and a JSON null makes the whole
    /// response fail to parse. scanDate is a plain string with no format check. Memo is
    /// capitalised, unlike memo elsewhere, but Newtonsoft matches it case-insensitively when
    /// reading.
    /// </summary>
    public class ZCJJTransPortPackCheckDet
    {
        /// <summary>
        /// 自查单号
        /// </summary>
        public string billId { set; get; }

        /// <summary>
        /// 源单号
        /// </summary>
        public string origBillId { set; get; }

        /// <summary>
        /// 大箱码
        /// </summary>
        public string caseBarcodeBig {set;get;}

        /// <summary>
        /// 箱条码
        /// </summary>
        public string caseBarcode { set; get; }

        /// <summary>
        /// 箱包装量
        /// </summary>
        public int qtyPack {set;get;}
        
        /// <summary>
        /// 计划数量
        /// </summary>
        public int qtyPlan { set; get; }

        /// <summary>
        /// 出库数量
        /// </summary>
        public int qtyOut {set;get;}

        /// <summary>
        /// 入库数量
        /// </summary>
        public int qtyIn {set;get;}

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { set; get; }

        /// <summary>
        /// 记录用户
        /// </summary>
        public string userid { set; get; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public string scanDate { set; get; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { set; get; }
    }
    #endregion
}
