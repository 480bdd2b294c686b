using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuHuo.B2CDDJH
{
    #region 班组订单汇总查询
    [XmlRoot("response")]
    public class B2CDDJHDataResponse : BaseResponse
    {
        /// <summary>
        /// 订单列表
        /// </summary>
        public List<OrderItem> orderList { get; set; }
    }
    /// <summary>
    /// Every field is a string, including billDate and qtyPlan, so parse them before sorting or
    /// summing.
    /// </summary>
    public class OrderItem
    {
        /// <summary>
        /// 拣货单据ID
        /// </summary>
        public string pickBillId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string billDate { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string kdBillId { get; set; }
        /// <summary>
        /// 明细件数
        /// </summary>
        public string qtyPlan { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckName { get; set; }
    }
    #endregion

    #region 订单拣货
    /// <summary>
    /// Newtonsoft builds this table from a JSON array of objects, one column per property.
    /// </summary>
    [XmlRoot("response")]
    public class B2CDDJHPickOrderResponse : BaseResponse
    {
        /// <summary>
        /// 返回订单列表
        /// </summary>
        public DataTable dt { get; set; }
    }
    #endregion

    #region 获取订单明细列表
    [XmlRoot("response")]
    public class B2CDDJHGetSugDetailResponse : BaseResponse
    {
        /// <summary>
        /// 返回订单列表
        /// </summary>
        public List<SugDetailItem> sugList { get; set; }
    }
    /// <summary>
    /// qtyOut and qtyPlan are strings. Compare them as numbers, because as text "10" sorts before
    /// "9".
    /// </summary>
    public class SugDetailItem
    {
        /// <summary>
        /// 建议库位
        /// </summary>
        public string sugLoc { get; set; }
        /// <summary>
        /// 建议SKU
        /// </summary>
        public string sugSku { get; set; }
        /// <summary>
        /// 已拣数量
        /// </summary>
        public string qtyOut { get; set; }
        /// <summary>
        /// 明细件数
        /// </summary>
        public string qtyPlan { get; set; }
        /// <summary>
        /// 建议批次
        /// </summary>
        public string sugBatchCode { get; set; }
        /// <summary>
        /// 摆位号
        /// </summary>
        public string cellNo { get; set; }
        /// <summary>
        /// 完成状态
        /// </summary>
        public string status { get; set; }
    }
    #endregion

    #region 拣货SKUS
    [XmlRoot("response")]
    public class B2CDDJHSkuScanResponse : BaseResponse
    {
        /// <summary>
        /// 返回订单列表
        /// </summary>
        public DataTable dt { get; set; }
    }
    #endregion

    #region 订单完成
    /// <summary>
    /// Only the base fields come back, so check flag to learn the outcome.
    /// </summary>
    [XmlRoot("response")]
    public class B2CDDJHCompleteOrderResponse : BaseResponse
    {

    }
    #endregion
    #region 订单暂停完成
    /// <summary>
    /// Only the base fields come back, as with order completion.
    /// </summary>
    [XmlRoot("response")]
    public class B2CDDJHSuspendOrderResponse : BaseResponse
    {
        
    }
    #endregion
}
