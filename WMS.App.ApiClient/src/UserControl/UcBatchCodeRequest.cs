using System.Xml.Serialization;
using System.Collections.Generic;
using WMS.App.ApiClient.UserControl;

namespace WMS.App.ApiClient.UserControl
{
    #region 获取批次码规则
    /// <summary>
    /// Every request type here uses the root element "request" and every response uses "response",
    /// so the XML root never tells two calls apart; the caller must pick the type that matches the
    /// call. Properties without a mapping attribute go on the wire under their exact C# name.
    /// XmlSerializer matches element names case-sensitively, so ckid here and ckId in other
    /// requests are different elements, and renaming a property changes the protocol.
    /// </summary>
    [XmlRoot("request")]
    public class UCGetBatchRuleRequest : BaseRequest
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
        /// 商品编码
        /// </summary>
        public string sku { get; set; }
    }
    [XmlRoot("response")]
    public class UCGetBatchRuleResponse : BaseResponse
    {
        /// <summary>
        /// Both serializers map this list to "data", not "batchrule", so the C# name never reaches
        /// the wire. With XmlElement and no XmlArray, XmlSerializer expects one &lt;data&gt;
        /// element per rule placed directly under &lt;response&gt;, with no wrapping element. The
        /// list can be null when the payload carries no rules, so check it before iterating.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<BatchRuleInfo> batchrule { get; set; }
    }
    /// <summary>
    /// Each rule's own attribute list is also bound to "data", one level down. In XML, a
    /// &lt;data&gt; rule element therefore holds nested &lt;data&gt; attribute elements, and each
    /// mapping can be renamed only together with the server side of its own level. ruletype and
    /// isdefault are value types. A rule whose payload omits ruletype reads as 0, the system batch
    /// code type, and a missing isdefault reads as false. ShelfLife and ReceiveValidityDays arrive
    /// as text and need parsing that copes with null or empty values. In the attribute items,
    /// inputtype is a string, so compare it with "0" and "1", while AttrType is an int.
    /// </summary>
    public class BatchRuleInfo
    {
        /// <summary>
        /// 批次码规则编码
        /// </summary>
        public string batchrulecode { get; set; }
        /// <summary>
        /// 批次码规则名称
        /// </summary>
        public string batchrulename { get; set; }
        /// <summary>
        /// 规则类型 0:系统批次码 1：自定义批次码
        /// </summary>
        public int ruletype { get; set; }
        /// <summary>
        /// 规则格式
        /// </summary>
        public string ruleformat { get; set; }
        /// <summary>
        /// 规则格式名称
        /// </summary>
        public string ruleformatname { get; set; }
        /// <summary>
        /// 分隔符
        /// </summary>
        public string splitchar { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public bool isdefault { get; set; }
        /// <summary>
        /// 生产日期 的 商品属性的 保质期
        /// </summary>
        public string ShelfLife { get; set; }
        /// <summary>
        /// 是否控制收货效期天数
        /// </summary>
        public bool IsControlValidityDays { get; set; }
        /// <summary>
        /// 收货有效天数
        /// </summary>
        public string ReceiveValidityDays { get; set; }
        /// <summary>
        /// 自定义规则列表
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<BatchRuleInfoAttr> batchruleattr { get; set; }
    }

    /// <summary>
    /// 自定义规则属性
    /// </summary>
    public class BatchRuleInfoAttr
    {
        /// <summary>
        /// 属性编码
        /// </summary>
        public string attrcode { get; set; }
        /// <summary>
        /// 属性名称
        /// </summary>
        public string attrname { get; set; }
        /// <summary>
        /// 输入类型 0：手工输入 1：扫描批次码
        /// </summary>
        public string inputtype { get; set; }
        /// <summary>
        /// 属性类型 1:生产日期 11:生产批号 13:条码 21:商品效期
        /// </summary>
        public int AttrType { get; set; }
        /// <summary>
        /// 自定义批次属性
        /// </summary>
        public int IsDefault { get; set; }
    }

    #endregion

    #region 保存批次码
    /// <summary>
    /// The property names are sent as written, with batchCode and batchRule in camel case, unlike
    /// the lower-case names in the rule query. A null batchForm produces no elements in the XML
    /// payload.
    /// </summary>
    [XmlRoot("request")]
    public class UCSaveBatchCodeRequest : BaseRequest
    {
        /// <summary>
        /// 批次码
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 规则编码
        /// </summary>
        public string batchRule { get; set; }

        /// <summary>
        /// 批次生成需求
        /// </summary>
        public List<SaveBatchFormInfo> batchForm { get; set; }
    }
    /// <summary>
    /// Has no fields of its own, so the outcome of the save is carried only by what BaseResponse
    /// defines.
    /// </summary>
    [XmlRoot("response")]
    public class UCSaveBatchCodeResponse : BaseResponse
    {
    }
    /// <summary>
    /// atrrType uses the same codes as BatchRuleInfoAttr.AttrType, and both are int, so the value
    /// can be copied across without conversion. An unset atrrType is still sent, as 0, which is not
    /// one of the listed codes. atrrCode and atrrValue are the wire names as written.
    /// </summary>
    public class SaveBatchFormInfo
    {
        /// <summary>
        /// 属性编码
        /// </summary>
        public string atrrCode { get; set; }
        /// <summary>
        /// 属性值
        /// </summary>
        public string atrrValue { set; get; }
        /// <summary>
        /// 属性类型（1:生产日期 11:生产批号 13:条码 21:商品效期）
        /// </summary>
        public int atrrType { get; set; }
    }
    #endregion


    #region 批次码查询

    /// <summary>
    /// billType and dataSourceType are enums. XmlSerializer writes the member name, so renaming an
    /// enum member changes the XML that is sent. When left unset, they hold the value 0. location
    /// and sku are needed only in the cases their comments name; left null, they are omitted from
    /// the XML.
    /// </summary>
    [XmlRoot("request")]
    public class UCGetBatchCodeRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 货主Id
        /// </summary>
        public string hzId { get; set; }
        /// <summary>
        /// 单据ID，验收单或作业单ID
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 单据类型，ASN入库或作业出库
        /// </summary>
        public BatchBillTypeEnum billType { set; get; }
        /// <summary>
        /// 数据源类型（系统验收单，系统收获单，序列号，RFID，紧急验收）
        /// </summary>
        public BatchDataSourceTypeEnum dataSourceType { get; set; }
        /// <summary>
        /// 库位号，查询库存量所必须
        /// </summary>
        public string location { get; set; }
        /// <summary>
        /// 操作中心一，SKU只存在操作中心1中进行操作完毕后刷新SKU，进行操作中心二操作，如移库
        /// </summary>
        public string ckkw { get; set; }
        /// <summary>
        /// 商品编码，紧急收货必须
        /// </summary>
        public string sku { get; set; }
    }

    /// <summary>
    /// batchList can be null, rather than empty, when the payload has no list.
    /// </summary>
    [XmlRoot("response")]
    public class UCGetBatchCodeResponse : BaseResponse
    {
        /// <summary>
        /// 批次码列表
        /// </summary>
        public List<string> batchList { get; set; }
    }

    #endregion

    #region 获取库区，废弃
    /// <summary>
    /// 获取库区
    /// </summary>
    [XmlRoot("request")]
    public class UCGetKQRequest : BaseRequest
    {
        public string ckId { get; set; }//仓库Id
        public string hzId { get; set; }//货主Id
    }


    /// <summary>
    /// 获取库区
    /// </summary>
    [XmlRoot("response")]
    public class UCGetKQResponse : BaseResponse
    {
        public List<MySpinnerConver> kqxzList { get; set; }
        public List<KQSpinnerConver> kqList { get; set; }
    }
    #endregion

    #region 校验周转码
    [XmlRoot("request")]
    public class UCCheckSysCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 周转码
        /// </summary>
        public string caseCode { get; set; }
    }
    /// <summary>
    /// Has no fields of its own; whether the case code passed is carried only by what BaseResponse
    /// defines.
    /// </summary>
    [XmlRoot("response")]
    public class UCCheckSysCaseCodeResponse : BaseResponse
    {
    }
    #endregion

    #region 获取缺省周转码
    [XmlRoot("request")]
    public class UCGetDefaultCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string ckId { get; set; }
    }

    /// <summary>
    /// caseCode can be null when the payload omits it.
    /// </summary>
    [XmlRoot("response")]
    public class UCGetDefaultCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// 周转码
        /// </summary>
        public string caseCode { get; set; }
    }
    #endregion

    #region 获取商品编码
    [XmlRoot("request")]
    public class UCGetCaseCodeDetRequest : BaseRequest
    {
        /// <summary>
        /// 周转码
        /// </summary>
        public string caseCode { get; set; }
    }

    [XmlRoot("response")]
    public class UCGetCaseCodeDetResponse : BaseResponse
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string sku { get; set; }
    }
    #endregion

    #region 播单获取装箱信息（通用）
    /// <summary>
    /// billType is a plain string here, unlike the enum in UCGetBatchCodeRequest, so the value goes
    /// out exactly as set with no conversion.
    /// </summary>
    [XmlRoot("request")]
    public class DoGetCaseInfoRequest : BaseRequest
    {
        /// <summary>
        /// 出库单作业单ID
        /// </summary>
        public string stockbillid { get; set; }
        /// <summary>
        /// 出库单内部ID/拣货任务ID
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 单据类型(波次、批次、订单)
        /// </summary>
        public string billType { get; set; }
    }
    [XmlRoot("response")]
    public class DoGetCaseInfoRespose : BaseResponse
    {
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string providename { get; set; }
        /// <summary>
        /// 发货仓库
        /// </summary>
        public string ckname { get; set; }
        /// <summary>
        /// 作业创建日期
        /// </summary>
        public string stockdate { set; get; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string scanEmp { set; get; }
        /// <summary>
        /// 周转码信息
        /// </summary>
        public List<CaseInfo> caseList { set; get; }
    }
    /// <summary>
    /// CaseInfo is shared by the caseList of all four case-info responses, so adding or renaming a
    /// field here changes every one of them at once. qtynum is text, not a number; any total must
    /// parse it and handle null or empty values.
    /// </summary>
    public class CaseInfo
    {
        public string categoryName { set; get; }
        public string sku { set; get; }
        public string StyleCode { set; get; }
        public string StyleName { set; get; }
        public string batchCode { set; get; }
        public string qtynum { set; get; }
    }
    #endregion

    #region 播单获取装箱信息
    /// <summary>
    /// Same fields and wire names as DoGetCaseInfoRequest. The payload shape matches, but each call
    /// keeps its own type.
    /// </summary>
    [XmlRoot("request")]
    public class AlbelorDoGetCaseInfoRequest : BaseRequest
    {
        /// <summary>
        /// 出库单作业单ID
        /// </summary>
        public string stockbillid { get; set; }
        /// <summary>
        /// 出库单内部ID/拣货任务ID
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 单据类型(波次、批次、订单)
        /// </summary>
        public string billType { get; set; }
    }
    /// <summary>
    /// Field names differ in case from DoGetCaseInfoRespose, for example CaseCode against casecode
    /// and CKName against ckname. In XML these are distinct elements, so the two response types
    /// cannot read each other's payloads.
    /// </summary>
    [XmlRoot("response")]
    public class AlbelorDoGetCaseInfoRespose : BaseResponse
    {
        /// <summary>
        /// 箱号
        /// </summary>
        public string CaseCode { get; set; }
        /// <summary>
        /// 发货仓库
        /// </summary>
        public string CKName { get; set; }
        /// <summary>
        /// 箱型
        /// </summary>
        public string CaseSort { get; set; }
        /// <summary>
        /// 客户名(品牌)
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 订单号或交接单号
        /// </summary>
        public string SyncBillId { get; set; }
        /// <summary>
        /// 出库日期
        /// </summary>
        public string BillDate { set; get; }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string ShippingCode { set; get; }
        /// <summary>
        /// 快递方式
        /// </summary>
        public string ShippingStyle { set; get; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string scanEmpName { set; get; }
        /// <summary>
        /// 周转码信息
        /// </summary>
        public List<CaseInfo> caseList { set; get; }
    }
    #endregion

    #region 播单获取装箱信息
    /// <summary>
    /// Same fields as DoGetCaseInfoRequest except stockbillid, which is absent here.
    /// </summary>
    [XmlRoot("request")]
    public class FANDoGetCaseInfoRequest : BaseRequest
    {
        /// <summary>
        /// 出库单作业单ID
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 单据类型(波次、批次、订单)
        /// </summary>
        public string billType { get; set; }
    }
    /// <summary>
    /// SUMQty is an int and reads as 0 when the payload omits it, which cannot be told apart from a
    /// real zero quantity.
    /// </summary>
    [XmlRoot("response")]
    public class FANDoGetCaseInfoRespose : BaseResponse
    {
        /// <summary>
        /// 发货仓库
        /// </summary>
        public string CKName { get; set; }
        /// <summary>
        /// 目的地名称
        /// </summary>
        public string ReceiveAdressCity { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string ProvideName { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string FHAdress { set; get; }
        /// <summary>
        /// 交接单号
        /// </summary>
        public string SyncBillId { set; get; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string JDBillId { set; get; }
        /// <summary>
        /// 数量
        /// </summary>
        public int SUMQty { set; get; }
        /// <summary>
        /// 箱型
        /// </summary>
        public string CaseSort { set; get; }
        /// <summary>
        /// 样式名
        /// </summary>
        public string StyleName { set; get; }
        /// <summary>
        /// SKU
        /// </summary>
        public string NationSku { set; get; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string Size { set; get; }
        /// <summary>
        /// 周转码信息
        /// </summary>
        public List<CaseInfo> caseList { set; get; }
    }
    #endregion

    #region 播单获取装箱信息
    /// <summary>
    /// Same field set as FANDoGetCaseInfoRequest.
    /// </summary>
    [XmlRoot("request")]
    public class LANRANIADoGetCaseInfoRequest : BaseRequest
    {
        /// <summary>
        /// 出库单作业单ID
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 单据类型(波次、批次、订单)
        /// </summary>
        public string billType { get; set; }
    }
    /// <summary>
    /// Names such as CaseCode and CKName match AlbelorDoGetCaseInfoRespose in case, but OutBillId
    /// and NoteBillId exist only here.
    /// </summary>
    [XmlRoot("response")]
    public class LANRANIADoGetCaseInfoRespose : BaseResponse
    {
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceiverName { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string ReceiverMobile { set; get; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string ReceiverAddress { set; get; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string CaseCode { set; get; }
        /// <summary>
        /// 箱型
        /// </summary>
        public string CaseSort { set; get; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string CKName { set; get; }
        /// <summary>
        /// 出库单
        /// </summary>
        public string OutBillId { set; get; }
        /// <summary>
        /// 出货通知书
        /// </summary>
        public string NoteBillId { set; get; }
        /// <summary>
        /// 出货时间
        /// </summary>
        public string BillDate { set; get; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string scanEmpName { set; get; }
        /// <summary>
        /// 周转码信息
        /// </summary>
        public List<CaseInfo> caseList { set; get; }
    }
    #endregion

    #region 获取库区（废弃）
    [XmlRoot("request")]
    public class UCGetBHKQRequest : BaseRequest
    {
        public string ckId { get; set; }//仓库Id
        public string hzId { get; set; }//货主Id
    }

    [XmlRoot("response")]
    public class UCGetBHKQResponse : BaseResponse
    {
        public List<KQSpinnerConver> kqList { get; set; }
    }
    #endregion

    #region 获取波单绑定周转箱号

    [XmlRoot("request")]
    public class UCGetBDCaseRequest : BaseRequest
    {
        public string billId { get; set; }//单据Id
        public string billType { get; set; }//单据类型
    }

    [XmlRoot("response")]
    public class UCGetBDCaseResponse : BaseResponse
    {
        public List<MySpinnerConver> caseList { get; set; }
    }
    #endregion

    #region 获取库区
    /// <summary>
    /// 获取所有激活状态库区
    /// </summary>
    [XmlRoot("request")]
    public class UCGetAllKQRequest : BaseRequest
    {
        public string ckId { get; set; }//仓库Id
        public string hzId { get; set; }//货主Id
    }


    /// <summary>
    /// 获取所有激活状态库区
    /// </summary>
    [XmlRoot("response")]
    public class UCGetAllKQResponse : BaseResponse
    {
        public List<KQSpinnerConver> kqList { get; set; }
    }
    #endregion

    #region 获取所有库区
    /// <summary>
    /// 获取所有库区
    /// </summary>
    [XmlRoot("request")]
    public class UCGetAllKQLXRequest : BaseRequest
    {
        public string ckId { get; set; }//仓库Id
        public string hzId { get; set; }//货主Id
    }


    /// <summary>
    /// 获取所有库区
    /// </summary>
    [XmlRoot("response")]
    public class UCGetAllKQLXResponse : BaseResponse
    {
        public List<MySpinnerConver> kqList { get; set; }
    }
    #endregion

    #region 获取全部逻辑库区
    /// <summary>
    /// 获取库区
    /// </summary>
    [XmlRoot("request")]
    public class UCGetLogicKQRequest : BaseRequest
    {
        public string ckId { get; set; }//仓库Id

        public string hzId { get; set; }//货主Id

        public string userId { get; set; }//用户Id

        public string origCKID { get; set; }//目标仓库ID

        public string tpId { get; set; }//目标托盘ID
    }


    /// <summary>
    /// 获取库区
    /// </summary>
    [XmlRoot("response")]
    public class UCGetLogicKQResponse : BaseResponse
    {
        public List<MySpinnerConver> kqxzList { get; set; }
        public List<KQSpinnerConver> kqList { get; set; }
    }
    #endregion

    #region 获取客户
    /// <summary>
    /// 获取客户
    /// </summary>
    [XmlRoot("request")]
    public class UCGetCustomerRequest : BaseRequest
    {
        public string userId { get; set; }

        public string ckId { get; set; }//仓库Id

        public string hzId { get; set; }//货主Id
    }

    /// <summary>
    /// 获取客户
    /// </summary>
    [XmlRoot("response")]
    public class UCGetCustomerResponse : BaseResponse
    {
        /// <summary>
        /// The list is mapped to "data" in both JSON and XML, as in the other list responses below,
        /// and can be null when nothing is returned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetCustomerListInfo> customerlist { set; get; }
    }

    /// <summary>
    /// 客户信息
    /// </summary>
    public class GetCustomerListInfo
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { get; set; }
    }
    #endregion

    #region 获取供应商
    /// <summary>
    /// 获取供应商
    /// </summary>
    [XmlRoot("request")]
    public class UCGetProvideRequest : BaseRequest
    {
        public string userId { get; set; }

        public string ckId { get; set; }//仓库Id

        public string hzId { get; set; }//货主Id
    }

    /// <summary>
    /// 获取供应商
    /// </summary>
    [XmlRoot("response")]
    public class UCGetProvideResponse : BaseResponse
    {
        /// <summary>
        /// Mapped to "data" like the customer list, so the C# name providelist never appears on the
        /// wire.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetProvideListInfo> providelist { set; get; }
    }

    /// <summary>
    /// 获取供应商信息
    /// </summary>
    public class GetProvideListInfo
    {
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string provideCode { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string provideName { get; set; }
    }
    #endregion

    #region 获取原仓库
    /// <summary>
    /// 获取原仓库
    /// </summary>
    [XmlRoot("request")]
    public class UCGetOrigWareHouseRequest : BaseRequest
    {
        public string userId { get; set; }
    }

    /// <summary>
    /// 获取原仓库
    /// </summary>
    [XmlRoot("response")]
    public class UCGetOrigWareHouseResponse : BaseResponse
    {
        /// <summary>
        /// Each item's CKID is upper case, while the requests in this file mostly send ckId; in XML
        /// these are different element names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetOrigWareHouseListInfo> origwarehouselist { set; get; }
    }

    /// <summary>
    /// 获取原仓库
    /// </summary>
    public class GetOrigWareHouseListInfo
    {
        /// <summary>
        /// 原仓库ID
        /// </summary>
        public string origWHID { get; set; }
        /// <summary>
        /// 原仓库名称
        /// </summary>
        public string whName { get; set; }
        /// <summary>
        /// 原仓库所属仓库编码ID
        /// </summary>
        public string CKID { get; set; }
    }
    #endregion

    #region 获取质检结果
    /// <summary>
    /// 获取质检结果
    /// </summary>
    [XmlRoot("request")]
    public class UCGetQCResultInfoRequest : BaseRequest
    {
    }

    /// <summary>
    /// 获取质检结果
    /// </summary>
    [XmlRoot("response")]
    public class UCGetQCResultInfoResponse : BaseResponse
    {
        /// <summary>
        /// IsPass is an int, 1 for pass and 0 for fail. A missing value reads as 0, that is, as not
        /// passed. The request for this call has no fields of its own and sends only what
        /// BaseRequest holds.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetQCResultInfo> qcresultlist { set; get; }
    }

    /// <summary>
    /// 获取质检结果
    /// </summary>
    public class GetQCResultInfo
    {
        /// <summary>
        /// 质检结果编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 质检结果名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 质检结果类型 1合格 0不合格
        /// </summary>
        public int IsPass { get; set; }
    }
    #endregion

    #region 获取收货方案
    /// <summary>
    /// 获取收货方案
    /// </summary>
    [XmlRoot("request")]
    public class UCGetSplitStrategyRequest : BaseRequest
    {
        /// <summary>
        /// 是否B2B
        /// </summary>
        public bool isB2BDefault { set; get; }

        /// <summary>
        /// 是否B2B白单
        /// </summary>
        public bool isB2BWavDefault { set; get; }

        /// <summary>
        /// 是否补货入库
        /// </summary>
        public bool isBuHuoDefault { set; get; }
    }

    /// <summary>
    /// 获取收货方案
    /// </summary>
    [XmlRoot("response")]
    public class UCGetSplitStrategyResponse : BaseResponse
    {
        /// <summary>
        /// The three request flags above default to false. XmlSerializer still writes false
        /// explicitly rather than omitting the element.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetSplitStrategyInfo> ssInfolist { set; get; }
    }

    /// <summary>
    /// 获取收货方案
    /// </summary>
    public class GetSplitStrategyInfo
    {
        /// <summary>
        /// 收货方案编码
        /// </summary>
        public string StrategyID { get; set; }
        /// <summary>
        /// 收货方案名称
        /// </summary>
        public string StrategyName { get; set; }
    }
    #endregion

    #region 获取当前仓库的入库业务类型
    /// <summary>
    /// 获取当前仓库的入库业务类型
    /// </summary>
    [XmlRoot("request")]
    public class UCGetTBRKYWLXRequest : BaseRequest
    {
        public string CKID { get; set; }
    }

    /// <summary>
    /// 获取当前仓库的入库业务类型
    /// </summary>
    [XmlRoot("response")]
    public class UCGetTBRKYWLXResponse : BaseResponse
    {
        /// <summary>
        /// This and the following code lists share the CodeId and CodeDesc shape, but each keeps
        /// its own item class, so one can change without touching the others.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetTBRKYWLXInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取当前仓库的入库业务类型
    /// </summary>
    public class UCGetTBRKYWLXInfo
    {
        /// <summary>
        /// 获取当前仓库的入库业务类型
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 获取当前仓库的入库业务类型
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion

    #region 获取当前仓库的入库送货方式
    /// <summary>
    /// 获取当前仓库的入库送货方式
    /// </summary>
    [XmlRoot("request")]
    public class UCGetTBRKSHFSRequest : BaseRequest
    {
        /// <summary>
        /// CKID is upper case here, unlike ckId in the earlier requests; the element name must
        /// match what the server reads.
        /// </summary>
        public string CKID { get; set; }
        public string rkywlx { get; set; }
    }

    /// <summary>
    /// 获取当前仓库的入库送货方式
    /// </summary>
    [XmlRoot("response")]
    public class UCGetTBRKSHFSResponse : BaseResponse
    {
        /// <summary>
        /// Mapped to "data", the same as the business type list, so both payloads look alike on the
        /// wire; only the call made tells them apart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetTBRKSHFSInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取当前仓库的入库送货方式
    /// </summary>
    public class UCGetTBRKSHFSInfo
    {
        /// <summary>
        /// 送货方式Code
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 送货方式名称
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion

    #region 获取当前仓库的入库成品ROHS结果
    /// <summary>
    /// 获取当前仓库的入库成品ROHS结果
    /// </summary>
    [XmlRoot("request")]
    public class UCGetTBRKHBGZRequest : BaseRequest
    {
        public string CKID { get; set; }
    }

    /// <summary>
    /// 获取当前仓库的入库成品ROHS结果
    /// </summary>
    [XmlRoot("response")]
    public class UCGetTBRKHBGZResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetTBRKHBGZInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取当前仓库的入库成品ROHS结果
    /// </summary>
    public class UCGetTBRKHBGZInfo
    {
        /// <summary>
        /// 成品ROHS结果Code
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 成品ROHS结果名称
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion

    #region 获取当前仓库的入库成品SVHC结果
    /// <summary>
    /// 获取当前仓库的入库成品SVHC结果
    /// </summary>
    [XmlRoot("request")]
    public class UCGetTBRKSHGZRequest : BaseRequest
    {
        public string CKID { get; set; }
    }

    /// <summary>
    /// 获取当前仓库的入库成品SVHC结果
    /// </summary>
    [XmlRoot("response")]
    public class UCGetTBRKSHGZResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetTBRKSHGZInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取当前仓库的入库成品SVHC结果
    /// </summary>
    public class UCGetTBRKSHGZInfo
    {
        /// <summary>
        /// 成品SVHC结果Code
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 成品SVHC结果名称
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion

    #region 获取当前仓库的入库散件材料结果
    /// <summary>
    /// 获取当前仓库的入库散件材料结果
    /// </summary>
    [XmlRoot("request")]
    public class UCGetTBRKSJCLRequest : BaseRequest
    {
        public string CKID { get; set; }
    }

    /// <summary>
    /// 获取当前仓库的入库散件材料结果
    /// </summary>
    [XmlRoot("response")]
    public class UCGetTBRKSJCLResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetTBRKSJCLInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取当前仓库的入库散件材料结果
    /// </summary>
    public class UCGetTBRKSJCLInfo
    {
        /// <summary>
        /// 散件材料结果Code
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 散件材料结果名称
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion

    #region 获取当前仓库的出库散件材料结果
    /// <summary>
    /// 获取当前仓库的出库散件材料结果
    /// </summary>
    [XmlRoot("request")]
    public class UCGetTBCKXJCLRequest : BaseRequest
    {
        public string CKID { get; set; }
    }

    /// <summary>
    /// 获取当前仓库的出库散件材料结果
    /// </summary>
    [XmlRoot("response")]
    public class UCGetTBCKXJCLResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetTBCKXJCLInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取当前仓库的出库散件材料结果
    /// </summary>
    public class UCGetTBCKXJCLInfo
    {
        /// <summary>
        /// 散件材料结果Code
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 散件材料结果名称
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion

    #region 获取盘点策略
    /// <summary>
    /// 获取盘点策略
    /// </summary>
    [XmlRoot("request")]
    public class UCGetPandStrategyRequest : BaseRequest
    {
        public string CKID { get; set; }
    }

    /// <summary>
    /// 获取盘点策略
    /// </summary>
    [XmlRoot("response")]
    public class UCGetPandStrategyResponse : BaseResponse
    {
        /// <summary>
        /// The strategy list can be null when the payload has none, so check it before binding.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<UCGetPandStrategyInfo> infolist { set; get; }
    }

    /// <summary>
    /// 获取盘点策略
    /// </summary>
    public class UCGetPandStrategyInfo
    {
        /// <summary>
        /// 盘点策略Id
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 盘点策略名称
        /// </summary>
        public string CodeDesc { get; set; }
    }
    #endregion
}
