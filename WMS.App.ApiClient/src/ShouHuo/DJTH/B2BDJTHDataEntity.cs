using Velderex.ComService;
using Velderex.ComView;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.DJTH
{
    /// <summary>
    /// 厅店直配-退货-获取退货批次订单列表 请求
    /// </summary>
    [XmlRootAttribute("request")]
    public class B2BDJTHGetBatchOutBillIdListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string userid { get; set; }
    }
    /// <summary>
    /// 厅店直配-退货-获取退货批次订单列表 响应
    /// </summary>
    [XmlRootAttribute("response")]
    public class B2BDJTHGetBatchOutBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// 订单数
        /// </summary>
        public string billcounttotal { get; set; }
        /// <summary>
        /// 箱数
        /// </summary>
        public string skucounttotal { get; set; }
        /// <summary>
        /// 列表明细
        /// </summary>
        public List<B2BDJTHBatchOutBillIdListInfo> stockbilllist { get; set; }
    }
    /// <summary>
    /// 厅店直配-退货-获取退货批次订单列表 响应 列表明细
    /// </summary>
    public class B2BDJTHBatchOutBillIdListInfo
    {
        /// <summary>
        /// 订单 退货单Id
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 订单 原始发货单Id
        /// </summary>
        public string origbillid { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string billdate { get; set; }
        /// <summary>
        /// 建单日期
        /// </summary>
        public string createdate { get; set; }
        /// <summary>
        /// 建单员工
        /// </summary>
        public string createemp { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string hzname { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 商品计划数
        /// </summary>
        public string planskutotalnum { get; set; }
        /// <summary>
        /// 箱计划数
        /// </summary>
        public string plancasetotalnum { get; set; }
        /// <summary>
        /// 营销终端编码 
        /// </summary>
        public string customerCode { get; set; }
        /// <summary>
        /// 营销终端名称
        /// </summary>
        public string customerName { get; set; }
        /// <summary>
        /// 营销终端仓库编码
        /// </summary>
        public string WHOutCode { get; set; }
    }

    /// <summary>
    /// 厅店直配-退货-通过商品码扫描验收整箱/整件 请求
    /// </summary>
    [XmlRootAttribute("request")]
    public class B2BDJTHDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 货主Id
        /// </summary>
        public string hzId { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 收货条码
        /// </summary>
        public string tpcode { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string batchcode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 是否使用批号
        /// </summary>
        public bool isBatch { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 模拟扫描框
        /// </summary>
        public string mbkq { get; set; }
    }
    /// <summary>
    /// 厅店直配-退货-通过商品码扫描验收整箱/整件 响应
    /// </summary>
    [XmlRootAttribute("response")]
    public class B2BDJTHDoScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 商品 扫描计划数
        /// </summary>
        public string qtyplan { get; set; }
        /// <summary>
        /// 商品 扫描已收数
        /// </summary>
        public string qtyin { get; set; }
        /// <summary>
        /// 箱 扫描计划数
        /// </summary>
        public string qtyplantotal { get; set; }
        /// <summary>
        /// 箱 扫描已收数
        /// </summary>
        public string qtyintotal { get; set; }
        /// <summary>
        /// 最后一种商品
        /// </summary>
        public string lastsku { get; set; }
        /// <summary>
        /// 推荐库位
        /// </summary>
        public string suggestLoc { get; set; }
    }

    /// <summary>
    /// 厅店直配-退货-退货单验收完成 请求
    /// </summary>
    [XmlRootAttribute("request")]
    public class B2BDJTHFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 退货单Id
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public string userid { get; set; }
    }
    /// <summary>
    /// 厅店直配-退货-退货单验收完成 响应
    /// </summary>
    [XmlRootAttribute("response")]
    public class B2BDJTHFinishBillIdResponse : BaseResponse
    {}

}
