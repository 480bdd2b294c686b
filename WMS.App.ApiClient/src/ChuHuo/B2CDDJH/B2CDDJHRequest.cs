using System;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuHuo.B2CDDJH
{
    #region 班组订单汇总查询
    /// <summary>
    /// Serialized under a "request" root with property names as written, so ckId and the other
    /// camelCase names are the wire field names.
    /// </summary>
    [Serializable]
    [XmlRoot("request")]
    public class B2CDDJHDataRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckId { get; set; }
    }
    #endregion

    #region 订单拣货
    /// <summary>
    /// Identifies an order by pickBillId, orderId and kdBillId, plus the operator's userId and
    /// pdaId. It has the same fields as the detail-list request below.
    /// </summary>
    [Serializable]
    [XmlRoot("request")]
    public class B2CDDJHPickOrderRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单据
        /// </summary>
        public string pickBillId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string kdBillId { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// PDA编号
        /// </summary>
        public string pdaId { get; set; }
    }
    #endregion

    #region 获取订单明细列表
    /// <summary>
    /// Only the remote method it is posted to sets this apart from the pick request above.
    /// </summary>
    [Serializable]
    [XmlRoot("request")]
    public class B2CDDJHGetSugDetailRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单据
        /// </summary>
        public string pickBillId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string kdBillId { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// PDA编号
        /// </summary>
        public string pdaId { get; set; }
    }
    #endregion

    #region 拣货SKUS
    /// <summary>
    /// One scan line. qty is an int count, while status stays a string with no values checked on
    /// the client.
    /// </summary>
    [Serializable]
    [XmlRoot("request")]
    public class B2CDDJHSkuScanRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单据
        /// </summary>
        public string pickBillId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string kdBillId { get; set; }
        /// <summary>
        /// SKU
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string batchCode { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string loc { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 摆货间摆位号
        /// </summary>
        public string cellNo { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// PDA编号
        /// </summary>
        public string pdaId { get; set; }
    }
    #endregion

    #region 订单完成
    /// <summary>
    /// Unlike the pick and scan requests, this one carries no ckId.
    /// </summary>
    [Serializable]
    [XmlRoot("request")]
    public class B2CDDJHCompleteOrderRequest : BaseRequest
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
        /// 快递单号
        /// </summary>
        public string kdBillId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// PDA编号
        /// </summary>
        public string pdaId { get; set; }
    }
    #endregion

    #region 订单暂停完成
    /// <summary>
    /// Identifies the suspended line by sku, loc and batchCode. It carries no kdBillId, ckId or
    /// quantity.
    /// </summary>
    [Serializable]
    [XmlRoot("request")]
    public class B2CDDJHSuspendOrderRequest : BaseRequest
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
        /// sku编码
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string loc { get; set; }
        /// <summary>
        /// 库存批次
        /// </summary>
        public string batchCode { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// PDA编号
        /// </summary>
        public string pdaId { get; set; }
    }
    #endregion
}
