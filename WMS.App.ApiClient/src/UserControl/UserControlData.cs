/*
 * Declares the message shapes for lookup calls whose results fill pick lists, such as shipping
 * flows, logistics companies, storage locations, warehouses, lines, SKU parse rules, type codes,
 * move reasons and location rules. Request classes derive from BaseRequest and carry the filter
 * fields. Response classes derive from BaseResponse and expose one member bound to the reply's
 * "data" key. JsonProperty binds that key for Newtonsoft and XmlElement does the same for
 * XmlSerializer, under the root names given by XmlRoot. KQSpinnerConver and MySpinnerConver are
 * plain code/text holders without attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WMS.App.ApiClient.UserControl
{
    /// <summary>
    /// Wraps a MySpinnerConver with two extra values; kq stays null if absent from the JSON, while
    /// kqStatusParm defaults to 0.
    /// </summary>
    public class KQSpinnerConver
    {
        /// <summary>
        /// 考勤
        /// </summary>
        public MySpinnerConver kq { get; set; }

        /// <summary>
        /// 考勤类型
        /// </summary>
        public string kqlx { get; set; }

        /// <summary>
        /// 考勤状态参数
        /// </summary>
        public int kqStatusParm { get; set; }
    }

    /// <summary>
    /// A code/text pair with no attributes, so its JSON keys are the property names, matched
    /// case-insensitively by Newtonsoft by default.
    /// </summary>
    public class MySpinnerConver
    {
        public string code { get; set; }

        public string text { get; set; }
    }


    #region 作业流程
    /// <summary>
    /// 获取作业流程 请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetShippingCodeRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主编号
        /// </summary>
        public string hzid { get; set; }

    }
    /// <summary>
    /// 获取作业流程 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetShippingCodeResponse : BaseResponse
    {
        /// <summary>
        /// The JSON "data" array fills shippingcodelist; because XmlElement sits on a list,
        /// XmlSerializer writes each item as its own data element directly under response, with no
        /// wrapping element.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetShippingCodeListInfo> shippingcodelist { set; get; }
    }

    /// <summary>
    /// One row of the "data" array; every member is a string, so a missing key simply leaves null.
    /// </summary>
    public class GetShippingCodeListInfo
    {
        public string shippingcode { set; get; }
        public string shippingname { set; get; }
        public string shippingdesc { set; get; }
        public string coopshippingcode { set; get; }

    }
    #endregion


    #region 物流公司
    /// <summary>
    /// 获取物流公司 请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetLogisticsCompaniesRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主编号
        /// </summary>
        public string hzid { get; set; }
    }
    /// <summary>
    /// 获取物流公司 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetLogisticsCompaniesResponse : BaseResponse
    {
        /// <summary>
        /// The attribute fixes the wire name, so renaming LogisticsCompanieslist in code does not
        /// change what is read from or written to the reply.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetLogisticsCompaniesListInfo> LogisticsCompanieslist { set; get; }
    }

    /// <summary>
    /// Code/name pair per company; neither value is checked after deserialization.
    /// </summary>
    public class GetLogisticsCompaniesListInfo
    {
        public string LogisticsCompaniesCode { set; get; }
        public string LogisticsCompaniesName { set; get; }

    }
    #endregion


    #region 收货暂存库位
    /// <summary>
    /// 获取收货暂存库位 请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetSHZCKWRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主编号
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string noteBillId { get; set; }

        /// <summary>
        /// 原单据的类型 1 收货 2 上架 3 拣货 4盘点 5补货 6移库
        /// </summary>
        public string billType { get; set; }
    }
    /// <summary>
    /// 获取收货暂存库位 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetSHZCKWResponse : BaseResponse
    {
        /// <summary>
        /// Bound to "data" like the other lists; an absent or null "data" leaves zckwlist null
        /// rather than empty.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetSHZCKWListInfo> zckwlist { set; get; }
    }

    public class GetSHZCKWListInfo
    {
        public string kwcode { set; get; }
        public string kwname { set; get; }
        /// <summary>
        /// A non-nullable bool: a missing key leaves false, and a JSON null here makes Newtonsoft
        /// throw, so the whole reply fails to deserialize.
        /// </summary>
        public bool isdefault { set; get; }

    }
    #endregion


    #region 仓库
    /// <summary>
    /// 获取仓库请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetWareHouseRequest : BaseRequest
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string userId { get; set; }
    }
    /// <summary>
    /// 获取仓库返回 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetWareHouseResponse : BaseResponse
    {
        /// <summary>
        /// Uses the same property name as the all-warehouse response but a different item type;
        /// both read the same "data" key.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetWareHouseListInfo> warehouselist { set; get; }
    }

    /// <summary>
    /// The same three members as GetAllWareHouseListInfo, kept as a separate type, so a list of one
    /// cannot be assigned to the other.
    /// </summary>
    public class GetWareHouseListInfo
    {
        public string whId { set; get; }
        public string whName { set; get; }
        /// <summary>
        /// False when the reply omits it, so a list with no flagged row has no default entry.
        /// </summary>
        public bool isDefault { set; get; }

    }
    #endregion


    #region 获取所有仓库
    /// <summary>
    /// 获取所有仓库请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetAllWareHouseRequest : BaseRequest
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string userId { get; set; }
    }
    /// <summary>
    /// 获取所有仓库返回 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetAllWareHouseResponse : BaseResponse
    {
        /// <summary>
        /// Same wire shape as UCGetWareHouseResponse; only the request type tells the two calls
        /// apart.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetAllWareHouseListInfo> warehouselist { set; get; }
    }

    public class GetAllWareHouseListInfo
    {
        public string whId { set; get; }
        public string whName { set; get; }
        public bool isDefault { set; get; }

    }
    #endregion


    #region 货主
    /// <summary>
    /// 获取货主请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetHZRequest : BaseRequest
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string userId { get; set; }
    }
    /// <summary>
    /// 获取货主返回 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetHZResponse : BaseResponse
    {
        /// <summary>
        /// The owner list is read from "data" like the other lookups.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetHZListInfo> hzlist { set; get; }
    }

    /// <summary>
    /// isDefault behaves like the other default flags: missing means false, null fails
    /// deserialization.
    /// </summary>
    public class GetHZListInfo
    {
        public string hzId { set; get; }
        public string hzName { set; get; }
        public bool isDefault { set; get; }
    }
    #endregion


    #region 缷货线路
    /// <summary>
    /// 获取缷货线路请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetLineCodeRequest : BaseRequest
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string userId { get; set; }
    }
    /// <summary>
    /// 获取缷货线路返回 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetLineCodeResponse : BaseResponse
    {
        /// <summary>
        /// Each line row also carries shippingCode, which links it to a GetShippingCodeListInfo
        /// entry by code.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetLineCodeListInfo> linecodelist { set; get; }
    }

    public class GetLineCodeListInfo
    {
        public string lineCode { set; get; }
        public string lineName { set; get; }
        public string shippingCode { set; get; }
    }
    #endregion


    #region Sku解析
    /// <summary>
    /// 获取Sku解析
    /// </summary>
    [XmlRoot("request")]
    public class UCGetSkuParseRequest : BaseRequest
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public string userId { get; set; }
    }
    /// <summary>
    /// 返回 
    /// </summary>
    [XmlRoot("response")]
    public class UCGetSkuParseResponse : BaseResponse
    {
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetSkuParseListInfo> skuparselist { set; get; }
    }

    /// <summary>
    /// Several members are int (SParseType, ExecOrder, HeadLen, LenType, ValueLen, TailLen, Status,
    /// IsUnicodeRule). Newtonsoft accepts JSON numbers or numeric strings for them, while
    /// non-numeric text or null throws and fails the whole reply.
    /// </summary>
    public class GetSkuParseListInfo
    {
        public string SParseId { set; get; }

        public string SParseName { set; get; }

        /// <summary>
        /// Defaults to 0 when the key is missing, which cannot be told apart from a sent 0.
        /// </summary>
        public int SParseType { set; get; }

        public string SkuCol { set; get; }

        public int ExecOrder { set; get; }

        public int HeadLen { set; get; }

        public int LenType { set; get; }

        public int ValueLen { set; get; }

        public int TailLen { set; get; }

        public int Status { set; get; }

        public string Ex1 { set; get; }

        public string Ex2 { set; get; }

        public int IsUnicodeRule { set; get; }

        public string CKID { set; get; }

        public string Ex3 { set; get; }

        public string Ex4 { set; get; }
    }
    #endregion


    #region 业务类型
    /// <summary>
    /// 获取业务类型
    /// </summary>
    [XmlRoot("request")]
    public class UCGetYWLXRequest : BaseRequest
    {
        /// <summary>
        /// The request adds no fields of its own, so only BaseRequest members go out; the
        /// parameterless constructor satisfies the new() constraint.
        /// </summary>
        public UCGetYWLXRequest()
        {
            
        }
    }
    /// <summary>
    /// 返回 
    /// </summary>
    [XmlRoot("response")]
    public class UCGetYWLXResponse : BaseResponse
    {
        /// <summary>
        /// Rows are CodeId/CodeDesc pairs read from "data".
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetYWtypeInfo> ywlxInfolist { set; get; }
    }

    public class GetYWtypeInfo
    {
        /// <summary>
        /// 代码编号
        /// </summary>
        public string CodeId { set; get; }

        /// <summary>
        /// 代码描述
        /// </summary>
        public string CodeDesc { set; get; }
    }
    #endregion

    #region 盘点类型
    /// <summary>
    /// 获取盘点类型
    /// </summary>
    [XmlRoot("request")]
    public class UCGetPDLXRequest : BaseRequest
    {
        /// <summary>
        /// Like the business-type request, it carries no filter of its own.
        /// </summary>
        public UCGetPDLXRequest()
        {

        }
    }
    /// <summary>
    /// 返回 
    /// </summary>
    [XmlRoot("response")]
    public class UCGetPDLXResponse : BaseResponse
    {
        /// <summary>
        /// Inventory-count types arrive as PandType/PandTypeName string pairs.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetPDtypeInfo> pdlxInfolist { set; get; }
    }

    public class GetPDtypeInfo
    {
        /// <summary>
        /// 盘点类型
        /// </summary>
        public string PandType { set; get; }

        /// <summary>
        /// 盘点名称
        /// </summary>
        public string PandTypeName { set; get; }
    }
    #endregion



    #region 交货库位
    /// <summary>
    /// 获取交货库位 请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetJHKWRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckId { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzId { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string billId { get; set; }
       /// <summary>
       /// 品牌商编号
       /// </summary>
        public string customerId_WA0108 { get; set; }
        /// <summary>
        /// 仓库业务类型 1 退供商 2 入WMS 3 出WMS
        /// </summary>
        public int biztype { get; set; }
    }
    /// <summary>
    /// 获取交货库位 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetJHKWResponse : BaseResponse
    {
        /// <summary>
        /// Delivery locations come from "data"; the request's biztype is an int, so it is sent as a
        /// JSON number.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetJHKWListInfo> jhkwlist { set; get; }
    }

    /// <summary>
    /// Same code/name/default shape as GetSHZCKWListInfo, but with different member casing.
    /// </summary>
    public class GetJHKWListInfo
    {
        public string kwCode { set; get; }
        public string kwName { set; get; }
        public bool isDefault { set; get; }

    }
    #endregion


    #region 移库作业 移库原因列表
    /// <summary>
    /// 获取移库原因 请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetMoveReasonRequest : BaseRequest
    {
        /// <summary>
        /// No filter fields: the reason list depends only on what BaseRequest carries.
        /// </summary>
        public UCGetMoveReasonRequest()
        {

        }
    }
    /// <summary>
    /// 获取移库原因 返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetMoveReasonResponse : BaseResponse
    {
        /// <summary>
        /// The move reasons from "data"; at most one is expected to be flagged isDefault, though
        /// nothing here checks that.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetMoveReasonListInfo> moveReasonlist { set; get; }
    }
    public class GetMoveReasonListInfo
    {
        public string reasonId { set; get; }
        public string reasonDesc { set; get; }
        public bool isDefault { set; get; }

    }
    #endregion


    #region 仓库货位规则(新加一周一款一色选框)
    /// <summary>
    ///仓库货位规则（新加一周一款一色选框获取的集合）
    /// </summary>
    [XmlRoot("request")]
    public class UCGetCaseRuleRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库货主编号
        /// </summary>
        public string hzid { get; set; }
    }
    /// <summary>
    /// 仓库货位规则返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetCaseRuleResponse : BaseResponse
    {
        /// <summary>
        /// The rule list for the select box; rulecode is what a UCGetCaseCodeRequest sends back as
        /// caserule.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<GetCaseRuleListInfo> caserulelist { set; get; }
    }

    /// <summary>
    /// isdefault follows the same missing-means-false rule as the other default flags.
    /// </summary>
    public class GetCaseRuleListInfo
    {
        public string rulecode { set; get; }
        public string rulename { set; get; }
        public bool isdefault { set; get; }
    }
    #endregion

    #region 仓库货位规则(点选获取货位)
    /// <summary>
    ///仓库货位规则（点选获取货位）
    /// </summary>
    [XmlRoot("request")]
    public class UCGetCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库货主编号
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 一周一款一色规则，RGBW,RBW，RGW,RGB,RW,RG,RB
        /// </summary>
        public string caserule { get; set; }
        /// <summary>
        /// 获取个数集合
        /// </summary>
        public int num { get; set; }
    }
    /// <summary>
    /// 仓库获取货位规则返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// Newtonsoft reads "data" as a JSON object and parses each property name as an int key;
        /// for example {"1":"A01","2":"A02"} gives keys 1 and 2, and a non-integer name fails
        /// deserialization.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public Dictionary<int, string> casecodelist { set; get; }
    }
    #endregion


    #region 根据单据码获取货位条码(点选获取)
    /// <summary>
    /// 根据单据码获取货位条码请求
    /// </summary>
    [XmlRoot("request")]
    public class UCGetBillCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 仓库货主编号
        /// </summary>
        public string hzid { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string billtype { get; set; }
        /// <summary>
        /// 单据码
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 当前用户
        /// </summary>
        public string userid { get; set; }
    }

    /// <summary>
    /// 根据单据码获取货位条码返回
    /// </summary>
    [XmlRoot("response")]
    public class UCGetBillCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// Unlike the rule lookup, this reply is a plain array of location barcode strings with no
        /// keys.
        /// </summary>
        [JsonProperty("data")]
        [XmlElement(ElementName = "data")]
        public List<string> casecodelist { set; get; }
    }
    #endregion
}
