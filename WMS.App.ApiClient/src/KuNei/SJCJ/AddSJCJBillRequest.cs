using System.Collections.Generic;
using WMS.APP.Core;

namespace WMS.App.ApiClient.KuNei.SJCJ
{
    /// <summary>
    /// 新增sku传输量盘点单请求参数
    /// </summary>
    public class AddSJCJBillRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid;

        /// <summary>
        /// 单据日期
        /// </summary>
        public string billDate;

        /// <summary>
        /// 制单员
        /// </summary>
        public string createEmp;

        /// <summary>
        /// 制单日期
        /// </summary>
        public string createDate;

        /// <summary>
        /// 备注
        /// </summary>
        public string memo;

        /// <summary>
        /// 货主
        /// </summary>
        public string hzid;

        /// <summary>
        /// 单据明细
        /// </summary>
        public List<AddBillDetInfo> detlist;

 }

     /// <summary>
     /// 单据明细
     /// </summary>
     public class AddBillDetInfo
     {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// sku
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string inLoc { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int qtyIn { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string locPerson { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string pdaId { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        public string scanTime { get; set; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string caseCode { get; set; }
    }
}
