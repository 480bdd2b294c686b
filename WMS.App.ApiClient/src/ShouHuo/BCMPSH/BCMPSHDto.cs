using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.BCMPSH
{
    /// <summary>
    /// 实体类
    /// 获取多品商品上架明细信息
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHGetWavPurBillIdListRequest : BaseRequest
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
        /// userId
        /// </summary>
        public string userid { get; set; }

        public string customerId { get; set; }
    }

    /// <summary>
    /// 实体类
    /// 获取多品商品上架明细信息返回
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHGetWavPurBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// 单据总数量
        /// </summary>
        public string billcounttotal { get; set; }

        /// <summary>
        /// 商品总数量
        /// </summary>
        public string skucounttotal { get; set; }

        /// <summary>
        /// 采购通知单明细信息
        /// </summary>
        public List<BCMPSHWavPurBillIdListInfo> notbilllist { get; set; }
    }

    /// <summary>
    /// 实体类
    /// 采购通知单明细信息
    /// </summary>
    public class BCMPSHWavPurBillIdListInfo
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 通知单号对应真正的单据号
        /// </summary>
        public string syncbillid { get; set; }

        /// <summary>
        /// 原始通知单号
        /// </summary>
        public string origbillid { get; set; }

        /// <summary>
        /// 通知单日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 单据创建时间，开始时间，2016-08-07 11:59:59
        /// </summary>
        public string createdate { get; set; }

        /// <summary>
        /// 创建人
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
        /// 供应商ID
        /// </summary>
        public string ProvideId { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string ProvideName { get; set; }

        /// <summary>
        /// 预计商品数量
        /// </summary>
        public string planskutotalnum { get; set; }

        /// <summary>
        /// 预计内箱总数
        /// </summary>
        public string plancasetotalnum { get; set; }

        /// <summary>
        /// 0－不在黑名单； 1－在黑名单
        /// </summary>
        public string InBlackList { get; set; }

        /// <summary>
        /// 在黑名单原因
        /// </summary>
        public string InBlackReason { get; set; }

        public string origCKID { get; set; }

        public List<BCMPSHNotPurSkuInfo> skulist { get; set; }
    }
    /// <summary>
    /// This type is shared by BCMPSHWavPurBillIdListInfo.skulist and
    /// BCMPSHGetBillSkuListResponse.skulist, so a field change alters both replies.
    /// </summary>
    public class BCMPSHNotPurSkuInfo
    {
        /// <summary>
        /// 内部码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 供应商款号
        /// </summary>
        public string provideSku { get; set; }

        /// <summary>
        /// 款号
        /// </summary>
        public string style { get; set; }

        /// <summary>
        /// 款号名称
        /// </summary>
        public string styleName { get; set; }
    }

    /// <summary>
    /// 选择按批上架对应的通知单信息
    /// </summary>
    public class BCMPSHDoSelectWavBillIdRequest : BaseRequest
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
        /// 通知单号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string userid { get; set; }
    }
    /// <summary>
    /// 选择按批上架对应的通知单信息返回
    /// </summary>
    public class BCMPSHDoSelectWavBillIdResponse : BaseResponse
    {
        /// <summary>
        /// 剩余商品数量
        /// </summary>
        public List<string> stocklist { get; set; }

        /// <summary>
        /// These names match the stockbillid and rkbillid fields of the finish request and the
        /// create-new-stock-bill response.
        /// </summary>
        public string stockbillid { get; set; }

        public string rkbillid { get; set; }

        public string WHlocationCode { get; set; }
    }

    /// <summary>
    /// This class has no [XmlRoot], and neither do its response, the DoSelectWavBillId pair or the
    /// GetBillSkuList pair. Under XmlSerializer their root element is the class name, not the
    /// "request"/"response" root of the attributed types.
    /// </summary>
    public class BCMPSHDoCreateNewStockBillIdRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string billid { get; set; }
        public string userid { get; set; }
    }
    public class BCMPSHDoCreateNewStockBillIdResponse : BaseResponse
    {
        public string stockbillid { get; set; }
        public string rkbillid { get; set; }
    }

    /// <summary>
    /// qty is an int, so a fractional quantity cannot be sent through this request, unlike the
    /// decimal qty of the hand-scan request. The bool flags are value types: they are always
    /// serialized, and one left unset goes out as false.
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 上架单号
        /// </summary>
        public string stockbillid { get; set; }

        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 托盘号
        /// </summary>
        public string tpId { get; set; }

        /// <summary>
        /// 工作区ID
        /// </summary>
        public string gzId { get; set; }

        public string ckid { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 上架货位
        /// </summary>
        public string shkw { get; set; }

        /// <summary>
        /// 扫描上架的商品SKU
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 生产批次
        /// </summary>
        public string batchcode { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int qty { get; set; }
        /// <summary>
        /// 批次扫描
        /// </summary>
        public bool isBatch { get; set; }

        /// <summary>
        /// 箱码扫描
        /// </summary>
        public bool isScanBox { get; set; }

        /// <summary>
        ///  0  整托 
        ///  1  单件
        /// </summary>
        public bool isZT { get; set; }

        /// <summary>
        /// origCKID is serialized whether this flag is true or false. XmlSerializer leaves it out
        /// only when it is null.
        /// </summary>
        public bool isOrigCKID { get; set; }

        public string origCKID { get; set; }
    }
    /// <summary>
    /// Quantities here are strings, so parse them before doing arithmetic. With +, "5" and "3" give
    /// "53", not 8. A missing or empty value has to be handled before parsing.
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHDoScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 通知单商品数量
        /// </summary>
        public string qtyplan { get; set; }

        /// <summary>
        /// 已入库商品数量
        /// </summary>
        public string qtyin { get; set; }

        /// <summary>
        /// 通知单商品总数量
        /// </summary>
        public string qtyplantotal { get; set; }

        /// <summary>
        /// 已入库商品总数量
        /// </summary>
        public string qtyintotal { get; set; }

        /// <summary>
        /// 通知单剩余商品数量
        /// </summary>
        public string mpqty { get; set; }

        /// <summary>
        /// 选择托盘还可以数量
        /// </summary>
        public string tpqty { get; set; }

        /// <summary>
        /// 差异
        /// </summary>
        public string diffqty { get; set; }

        public string lastsku { get; set; }
    }


    [XmlRoot("request")]
    public class BCMPSHFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 上架单号
        /// </summary>
        public string stockbillid { get; set; }

        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 入库单号
        /// </summary>
        public string rkbillid { get; set; }

        /// <summary>
        /// 最后内箱码
        /// </summary>
        public string casecode { get; set; }

        /// <summary>
        /// 登录者
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// This is DirId with a capital D, while the upload and tp-finish requests use dirId.
        /// XmlSerializer element names are case-sensitive, so these produce different elements.
        /// </summary>
        public string DirId { get; set; }
    }
    /// <summary>
    /// The body is empty, so success or failure shows only in the BaseResponse fields.
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHFinishBillIdResponse : BaseResponse
    {
    }


    [XmlRoot("request")]
    public class BCMPSHShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }

        public string userid { get; set; }
    }
    [XmlRoot("response")]
    public class BCMPSHShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// 通知单号总数量
        /// </summary>
        public string qtyplantotal { get; set; }

        /// <summary>
        /// 入库商品总数量
        /// </summary>
        public string qtyintotal { get; set; }

        /// <summary>
        /// 差异总数量
        /// </summary>
        public string qtydifftotal { get; set; }

        /// <summary>
        /// 差异明细
        /// </summary>
        public List<BCMPSHShowDiffInfo> difflist { get; set; }
    }
    /// 收货单商品差异上传服务的输出参数

    public class BCMPSHShowDiffInfo
    {
        /// <summary>
        /// 内部码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 通知单数量
        /// </summary>
        public string qtyplan { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        public string qtyin { get; set; }

        /// <summary>
        /// 差异数量
        /// </summary>
        public string qtydiff { get; set; }

        /// <summary>
        /// 生产批次，当库存表追踪生产批次=1，显示批次
        /// </summary>
        public string batchcode { get; set; }
    }


    #region 扫描TP
    /// <summary>
    /// 扫描托盘
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHCheckTPSkuStatusRequest : BaseRequest
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string noteBillId { get; set; }
        /// <summary>
        /// 收货单号
        /// </summary>
        public string stockBillId { get; set; }

        /// <summary>
        /// 托盘号
        /// </summary>
        public string tpId { get; set; }

        /// <summary>
        /// 仓库code
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 是否上架到原始仓库
        /// </summary>
        public bool isOrigCKID { get; set; }

        /// <summary>
        /// 原始仓库号
        /// </summary>
        public string origCKID { get; set; }

        /// <summary>
        /// 货位code
        /// </summary>
        public string shkw { get; set; }
    }

    /// <summary>
    /// 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHCheckTPSkuStatusResponse : BaseResponse
    {
        /// <summary>
        /// 扫描通知单商品数量
        /// </summary>
        public string noteqty { get; set; }

        /// <summary>
        /// 已入库商品数量
        /// </summary>
        public string qtyin { get; set; }

        /// <summary>
        /// 扫描通知单商品数量
        /// </summary>
        public string mpqty { get; set; }

        /// <summary>
        /// 扫描通知单商品数量
        /// </summary>
        public string tpqty { get; set; }

        /// <summary>
        /// 差异
        /// </summary>
        public string diffqty { get; set; }

        /// <summary>
        /// 返回traceid
        /// </summary>
        public string traceId { get; set; }
        /// <summary>
        /// 返回是否加载托盘明细
        /// </summary>
        public bool isExistTrace { get; set; }
    }
    #endregion

    #region GetPalletCode

    // 获取托内扫描箱码
    [XmlRoot("request")]
    public class BCMPSHGetPalletCodeRequest : BaseRequest
    {
        /// <summary>
        /// 收货单号
        /// </summary>
        public string stockbillid { get; set; }

        /// <summary>
        /// 仓库code
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 是否上架到原始仓库
        /// </summary>
        public bool isOrigCKID { get; set; }

        /// <summary>
        /// 原始仓库号
        /// </summary>
        public string origCKID { get; set; }

        /// <summary>
        /// 货位code
        /// </summary>
        public string shkw { get; set; }
        /// <summary>
        /// 箱码下一步标识(暂时无功能)
        /// </summary>
        public bool isNext { get; set; }
    }

    /// <summary>
    /// 返回结果
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHGetPalletCodeResponse : BaseResponse
    {
        /// <summary>
        /// 返回traceid
        /// </summary>
        public string traceId { get; set; }

        /// <summary>
        /// 返回是否加载托盘明细
        /// </summary>
        public bool isExistTrace { get; set; }

        /// <summary>
        /// A reply without this field deserializes to 0, which cannot be told apart from a genuine
        /// count of zero.
        /// </summary>
        public int qtyCaseNum { get; set; }
        /// <summary>
        /// If the reply has no list element, this property stays null, so check it before
        /// iterating.
        /// </summary>
        public List<BCMPTPInfo> list { get; set; }
    }
    #endregion

    #region 手动扫描上架单
    /// <summary>
    /// qty is decimal here, and XmlSerializer writes it with invariant culture: 1.5 becomes "1.5"
    /// whatever the device locale. Style, colour and size codes are sent alongside sku.
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHHandScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 上架单号
        /// </summary>
        public string stockbillid { get; set; }

        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 托盘号
        /// </summary>
        public string tpId { get; set; }

        /// <summary>
        /// 工作区ID
        /// </summary>
        public string gzId { get; set; }

        public string ckid { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string userid { get; set; }
        /// <summary>
        /// 上架货位
        /// </summary>
        public string shkw { get; set; }
        public string sku { get; set; }

        public string stylecode { get; set; }
        /// <summary>
        /// 颜色编码
        /// </summary>
        public string colorcode { get; set; }

        /// <summary>
        /// 尺码编码
        /// </summary>
        public string sizecode { get; set; }

        /// <summary>
        /// 生产批次
        /// </summary>
        public string batchcode { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal qty { get; set; }
        /// <summary>
        /// 批次扫描
        /// </summary>
        public bool isBatch { get; set; }
        public string casecode { get; set; }
        /// <summary>
        /// 是否上架到原始仓库
        /// </summary>
        public bool isOrigCKID { get; set; }

        /// <summary>
        /// 原始仓库号
        /// </summary>
        public string origCKID { get; set; }
    }

    /// <summary>
    /// It returns the same qtyCaseNum and BCMPTPInfo list shape as the pallet-code and
    /// delete-case-code responses, so one display routine can serve all three.
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHHandScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 通知单商品数量
        /// </summary>
        public string qtyplan { get; set; }

        /// <summary>
        /// 已入库商品数量
        /// </summary>
        public string qtyin { get; set; }

        /// <summary>
        /// 通知单商品总数量
        /// </summary>
        public string qtyplantotal { get; set; }

        /// <summary>
        /// 已入库商品总数量
        /// </summary>
        public string qtyintotal { get; set; }

        public string lastsku { get; set; }
        /// <summary>
        /// 箱码总数量
        /// </summary>
        public int qtyCaseNum { get; set; }
        /// <summary>
        /// 当前箱码下的sku和数量
        /// </summary>
        public List<BCMPTPInfo> list { get; set; }
    }

    /// <summary>
    /// 箱码显示sku和数量
    /// </summary>
    public class BCMPTPInfo
    {
        /// <summary>
        /// BCMPTPInfo is the item type of the pallet-code, hand-scan and delete-case-code
        /// responses. Changing a field changes all three.
        /// </summary>
        public string casecode { get; set; }
        public string sku { get; set; }
        public int count { get; set; }
    }
    #endregion
    #region 删除箱码
    /// <summary>
    /// 删除箱码
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHDeleteCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 真正的单号
        /// </summary>
        public string stockbillid { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string tracId { get; set; }
        /// <summary>
        /// 当前箱码标识
        /// </summary>
        public string casecode { get; set; }
    }

    /// <summary>
    /// 删除箱码返回结果
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHDeleteCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// 箱码数量
        /// </summary>
        public int qtyCaseNum { get; set; }
        /// <summary>
        /// 托盘明细信息
        /// </summary>
        public List<BCMPTPInfo> list { get; set; }
    }

    #endregion
    #region 按TP上架后确认显示明细

    /// <summary>
    /// 选择按托盘上架对应的通知单信息
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHShowTpDetailListRequest : BaseRequest
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// 托盘号
        /// </summary>
        public string skucode { get; set; }
        /// <summary>
        /// dirtype is an int, so leaving it unset still sends 0.
        /// </summary>
        public int dirtype { get; set; }
    }

    /// <summary>
    /// 选择按托盘上架对应的通知单信息返回
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHShowTpDetailListResponse : BaseResponse
    {
        /// <summary>
        /// 托盘总数
        /// </summary>
        public string qtyPack { get; set; }
        /// <summary>
        /// 托盘明细
        /// </summary>
        public List<BCMPSHShowTpDetailInfo> detailList { get; set; }
    }
    public class BCMPSHShowTpDetailInfo
    {
        /// <summary>
        /// 上架单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 内部码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 上架关联箱号
        /// </summary>
        public string casecode { get; set; }

        /// <summary>
        /// 标识
        /// </summary>
        public string sncode { get; set; }

        /// <summary>
        /// 生产批次
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 上架商品数量
        /// </summary>
        public string skuqty { get; set; }
    }
    #endregion
    #region 按托盘上架后重新编辑
    /// <summary>
    /// Each detailList entry has the same fields as BCMPSHShowTpDetailInfo except skuqty, so rows
    /// from the show-detail reply map across field by field.
    /// </summary>
    [XmlRoot("request")]
    public class BCMPSHDeleteTpDetailListRequest : BaseRequest
    {
        public string userid { get; set; }
        public int dirtype { get; set; }
        public string rkbillid { get; set; }
        /// <summary>
        /// XmlSerializer leaves out a null list and writes an empty element for an empty list, so
        /// these two cases differ on the wire.
        /// </summary>
        public List<BCMPSHDeleteTpDetailInfo> detailList { get; set; }
    }

    [XmlRoot("response")]
    public class BCMPSHDeleteTpDetailListResponse : BaseResponse
    { }

    public class BCMPSHDeleteTpDetailInfo
    {
        /// <summary>
        /// 单据号
        /// </summary>
        public string billid { get; set; }
        /// <summary>
        /// sku
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string casecode { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string sncode { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { get; set; }
    }
    #endregion

    #region 获取单据明细
    /// <summary>
    /// 选择按批上架对应的通知单信息
    /// </summary>
    public class BCMPSHGetBillSkuListRequest : BaseRequest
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
        /// 通知单号
        /// </summary>
        public string billid { get; set; }
    }
    /// <summary>
    /// 选择按批上架对应的通知单信息返回
    /// </summary>
    public class BCMPSHGetBillSkuListResponse : BaseResponse
    {
        /// <summary>
        /// 按批单号sku列表
        /// </summary>
        public List<BCMPSHNotPurSkuInfo> skulist { get; set; }
    }
    #endregion

    #region 上传图片
    /// <summary>
    /// [Serializable] affects neither XmlSerializer nor Newtonsoft.Json output; only XmlRoot sets
    /// the root name here.
    /// </summary>
    [XmlRoot("request")]
    [Serializable]
    public class BCMPSHGetPicRequest : BaseRequest
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string notebillid { get; set; }
    }

    [XmlRoot("response")]
    public class BCMPSHGetPicResponse : BaseResponse
    {
        /// <summary>
        /// 获取图片
        /// </summary>
        public List<string> imageUrlList { get; set; }
    }

    /// <summary>
    /// XmlSerializer and Newtonsoft.Json both write the byte[] image as base64 text. That makes the
    /// payload about 4/3 of the file size, so a 300 KB picture travels as roughly 400 KB.
    /// </summary>
    [XmlRoot("request")]
    [Serializable]
    public class BCMPSHUploadPicRequest : BaseRequest
    {
        /// <summary>
        /// 通知单号
        /// </summary>
        public string notebillid { get; set; }
        /// <summary>
        /// 图片名称
        /// </summary>
        public string imagename { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public byte[] image { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        public string dirId { get; set; }
    }

    /// <summary>
    /// The body is empty, so the outcome is carried only by the BaseResponse fields.
    /// </summary>
    [XmlRoot("response")]
    public class BCMPSHUploadPicResponse : BaseResponse
    {
    }
    #endregion

    #region 托盘完成
    /// <summary>
    /// Names here differ from the other requests: stockBillid, not stockbillid, and tpCode, not
    /// tpId. The names must stay exactly as the receiving side expects, since serialized names
    /// follow the property spelling.
    /// </summary>
    [XmlRoot("request")]
    [Serializable]
    public class BCMPSHCheckTpFinishRequest : BaseRequest
    {
        public string billid { get; set; }
        public string stockBillid { get; set; }
        public string tpCode { get; set; }
        public string userid { get; set; }
        public string dirId { get; set; }
    }

    [XmlRoot("response")]
    public class BCMPSHCheckTpFinishResponse : BaseResponse
    { }
    #endregion
}
