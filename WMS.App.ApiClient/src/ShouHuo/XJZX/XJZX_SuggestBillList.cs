using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.XJZX
{
    #region XJZX_SuggestBillList 取XJ作业单列表

    /// <summary>
    /// 小件作业单列表 请求参数
    /// </summary>
    [XmlRoot("request")]
    public class XJZXSuggestBillListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// 格式: String
        /// 范围: 1-50,不允许为空
        /// </summary>
        public string CKID { get; set; }
        /// <summary>
        /// 货主ID
        /// 格式: String
        /// 范围: 1-50,不允许为空
        /// </summary>
        public string HZID { get; set; }
        /// <summary>
        /// 用户ID
        /// 格式: String
        /// 范围: 1-50,不允许为空
        /// </summary>
        public string userId { get; set; }
        /// <summary>
        /// 建议单类型(05 调拨单, CB:出库单)
        /// 格式: String
        /// 范围: 1-50,不允许为空
        /// </summary>
        public string billType { get; set; }
        /// <summary>
        /// 客户ID
        /// 格式: String
        /// 范围: 1-50,不允许为空
        /// </summary>
        public string customerId { get; set; }
    }

    /// <summary>
    /// 小件作业单列表 返回参数
    /// </summary>
    [XmlRoot("response")]
    public class XJZXSuggestBillListResponse : BaseResponse
    {
        /// <summary>
        /// 单据总数
        /// 格式: String
        /// 范围: 1-10,不允许为空
        /// </summary>
        public string billCountTotal { get; set; }
        /// <summary>
        /// SKU累计数量
        /// 格式: String
        /// 范围: 1-10,不允许为空
        /// </summary>
        public string skuCountTotal { get; set; }
        /// <summary>
        /// 小件作业单列表
        /// 格式: List<XJZXSuggestBillListInfo> 
        /// 范围: 1-99,不允许为空
        /// </summary>
        public List<XJZXSuggestBillListInfo> sugBillList { get; set; }
    }
    /// <summary>
    /// 小件作业单显示信息
    /// </summary>
    public class XJZXSuggestBillListInfo
    {
        /// <summary>
        /// 建议单Id
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 原单据号
        /// 格式: String
        /// 范围: 1-20,允许为空
        /// </summary>
        public string origBillId { get; set; }

        /// <summary>
        /// 单据日期
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string billDate { get; set; }

        /// <summary>
        /// 创单时间
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string createDate { get; set; }

        /// <summary>
        /// 制单人
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string createEmp { get; set; }

        /// <summary>
        /// 仓库ID
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string CKID { get; set; }

        /// <summary>
        /// 仓库名称
        /// 格式: String
        /// 范围: 1-99,不允许为空
        /// </summary>
        public string CKName { get; set; }

        /// <summary>
        /// 货主ID
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string HZID { get; set; }

        /// <summary>
        /// 货主名称
        /// 格式: String
        /// 范围: 1-99,不允许为空
        /// </summary>
        public string HZName { get; set; }

        /// <summary>
        /// 备注
        /// 格式: String
        /// 范围: 1-99,允许为空
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 策略库位单号
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string locBillId { get; set; }

        /// <summary>
        /// 单据总建议量
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public int sugTotalNum { get; set; }

        /// <summary>
        /// 拣货人
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string pickUser { get; set; }

        /// <summary>
        /// 承运商代码
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string shippingCode { get; set; }

        /// <summary>
        /// 承运商名称
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string shippingName { get; set; }

        /// <summary>
        /// 供应商代码
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string providerId { get; set; }

        /// <summary>
        /// 供应商名称
        /// 格式: String
        /// 范围: 1-20,不允许为空
        /// </summary>
        public string providerName { get; set; }
    }
    #endregion

    #region  XJZX_PickBill 领取单据

    /// <summary>
    /// 小件作业领取单据 请求参数
    /// </summary>
    [XmlRoot("request")]
    public class XJZXPickBillRequest : BaseRequest
    {
        /// <summary>
        /// 建议单Id
        /// 格式: String
        /// 范围: 0-20, 不允许为空
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 用户ID
        /// 格式: String
        /// 范围: 0-20, 不允许为空
        /// </summary>
        public string userId { get; set; }
    }

    /// <summary>
    /// 小件作业领取单据 返回参数
    /// </summary>
    [XmlRoot("response")]
    public class XJZXPickBillResponse : BaseResponse
    {
    }
    #endregion

    #region  XJZX_GetSugInfo 查询单据明细

    /// <summary>
    /// 小件作业拣货中 查询单据明细 请求参数
    /// </summary>
    [XmlRoot("request")]
    public class XJZXGetSugInfoRequest : BaseRequest
    {
        /// <summary>
        /// 建议单Id
        /// 格式: String
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 是否排序
        /// 格式: Boolean
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public bool orderBy { get; set; }

        /// <summary>
        /// 扫Sku不带出批次建议号
        /// 格式: Boolean
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public bool WS9003 { get; set; }
    }

    /// <summary>
    /// 小件作业拣货中 查询单据明细 返回参数
    /// </summary>
    [XmlRoot("response")]
    public class XJZXGetSugInfoResponse : BaseResponse
    {
        /// <summary>
        /// 策略库位单号
        /// 格式: String
        /// 范围: 1-15, 允许为空
        /// </summary>
        public string locBillId { get; set; }

        /// <summary>
        /// 建议库位
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string sugSku { get; set; }

        /// <summary>
        /// 建议批次号
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string sugBatchCode { get; set; }

        /// <summary>
        /// 建议量
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string qtyPlan { get; set; }

        /// <summary>
        /// 小件实拣量
        /// 格式: string
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string xjSkuQty { get; set; }

        /// <summary>
        /// 须拣总量
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string qtyPlanTotal { get; set; }

        /// <summary>
        /// 小件总实拣量
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string xjQtyTotal { get; set; }

        /// <summary>
        /// 下一个拣货库位
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string nextLoc { get; set; }

        /// <summary>
        /// 是否拣完
        /// 格式: Boolean
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public bool isFinished { get; set; }

        /// <summary>
        /// 颜色
        /// 格式: string
        /// 范围: 1-30, 允许为空
        /// </summary>
        public string clr { get; set; }

        /// <summary>
        /// 颜色名称
        /// 格式: String
        /// 范围: 0-15,允许为空
        /// </summary>
        public string clrName { get; set; }

        /// <summary>
        /// 尺码
        /// 格式: String
        /// 范围: 1-30, 允许为空
        /// </summary>
        public string size { get; set; }

        /// <summary>
        /// 尺码名称
        /// 格式: String
        /// 范围: 0-15,允许为空
        /// </summary>
        public string sizeName { get; set; }

        /// <summary>
        /// 款号
        /// 格式: String
        /// 范围: 1-30, 允许为空
        /// </summary>
        public string style { get; set; }

        /// <summary>
        /// 款号名称
        /// 格式: String
        /// 范围: 1-15, 允许为空
        /// </summary>
        public string styleName { get; set; }

        /// <summary>
        /// 拣货挂起提示信息(0:不需要；1：灰度；2：程序异常；3：该单中无此商品；4：该商品已经拣齐；5：一个箱内存放多SKU时提示；6：服装出库复核)
        /// 格式: String
        /// 范围: 1-15, 允许为空
        /// </summary>
        public int guaQiTip { get; set; }
    }
    #endregion

    #region  XJZX_DoScanbySkuBox 扫描Sku/箱码

    /// <summary>
    /// 小件作业拣货中 扫描Sku/箱码 请求参数
    /// </summary>
    [XmlRoot("request")]
    public class XJZXDoScanbySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 建议单Id
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 策略库位单号
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string locBillId { get; set; }

        /// <summary>
        /// 用户ID
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 仓库ID
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 商品
        /// 格式: String
        /// 范围: 1-10, 不允许为空
        /// </summary>
        public string Sku { get; set; }

        /// <summary>
        /// 库位(随机或者指定)
        /// 格式: String
        /// 范围: 1-10, 允许为空
        /// </summary>
        public string swapLoc { get; set; }

        /// <summary>
        /// 小车防拣错：2.0增扫小车编码
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string xjLoc { get; set; }

        /// <summary>
        /// 专项 扫箱码，以此检查箱码
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string caseCode { get; set; }

        /// <summary>
        /// 批次
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// Sku拣货数
        /// 格式: INT
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public int qty { get; set; }

        /// <summary>
        /// 建议Sku（扫Sku时填写）
        /// 格式: String
        /// 范围: 1-10, 允许为空
        /// </summary>
        public string sugSku { get; set; }

        /// <summary>
        /// 箱码（扫箱时填写）
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string caseNo { get; set; }

        /// <summary>
        /// 排序
        /// 格式: bool
        /// 范围: 1-10, 不允许为空
        /// </summary>
        public bool orderBy { get; set; }

        /// <summary>
        /// 扫Sku不带出批次建议号
        /// 格式: bool
        /// 范围: 1-10, 不允许为空
        /// </summary>
        public bool WS9003 { get; set; }

        /// <summary>
        /// With XmlSerializer this public string goes out as an element of the same name. A null
        /// value is left out of the request rather than sent empty, so null and unset look the same
        /// on the wire. Nothing in this class copies Sku into inputSku or back, so the caller sets
        /// each one.
        /// </summary>
        public string inputSku { get; set; }

        /// <summary>
        /// A bool is never left out. If unset it is sent as false, so every request carries this
        /// flag whether or not the caller chose a value.
        /// </summary>
        public bool isUnicode { get; set; }

        /// <summary>
        /// Like isUnicode, this defaults to false and is always serialized. Setting it changes no
        /// other field in this class.
        /// </summary>
        public bool isFollowUnicode { get; set; }
    }

    /// <summary>
    /// 小件作业拣货中 扫描Sku/箱码 返回参数
    /// </summary>
    [XmlRoot("response")]
    public class XJZXDoScanbySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 策略库位单号
        /// 格式: String
        /// 范围: 1-15, 允许为空
        /// </summary>
        public string locBillId { get; set; }

        /// <summary>
        /// 建议库位
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string sugSku { get; set; }

        /// <summary>
        /// 建议批次号
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string sugBatchCode { get; set; }

        /// <summary>
        /// 建议量
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string qtyPlan { get; set; }

        /// <summary>
        /// 小件实拣量
        /// 格式: string
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string xjSkuQty { get; set; }

        /// <summary>
        /// 须拣总量
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string qtyPlanTotal { get; set; }

        /// <summary>
        /// 小件总实拣量
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string xjQtyTotal { get; set; }

        /// <summary>
        /// 下一个拣货库位
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string nextLoc { get; set; }

        /// <summary>
        /// 是否拣完
        /// 格式: Boolean
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public bool isFinished { get; set; }

        /// <summary>
        /// 颜色
        /// 格式: string
        /// 范围: 1-30, 允许为空
        /// </summary>
        public string clr { get; set; }

        /// <summary>
        /// 颜色名称
        /// 格式: String
        /// 范围: 0-15,允许为空
        /// </summary>
        public string clrName { get; set; }

        /// <summary>
        /// 尺码
        /// 格式: String
        /// 范围: 1-30, 允许为空
        /// </summary>
        public string size { get; set; }

        /// <summary>
        /// 尺码名称
        /// 格式: String
        /// 范围: 0-15,允许为空
        /// </summary>
        public string sizeName { get; set; }

        /// <summary>
        /// 款号
        /// 格式: String
        /// 范围: 1-30, 允许为空
        /// </summary>
        public string style { get; set; }

        /// <summary>
        /// 款号名称
        /// 格式: String
        /// 范围: 1-15, 允许为空
        /// </summary>
        public string styleName { get; set; }

        /// <summary>
        /// 拣货挂起提示信息(0:不需要；1：灰度；2：程序异常；3：该单中无此商品；4：该商品已经拣齐；5：一个箱内存放多SKU时提示；6：服装出库复核)
        /// 格式: String
        /// 范围: 1-15, 允许为空
        /// </summary>
        public int guaQiTip { get; set; }
    }
    #endregion

    #region  XJZX_FinishBillId 完成作业单

    /// <summary>
    /// 小件作业完成作业单 请求参数
    /// </summary>
    [XmlRoot("request")]
    public class XJZXFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 建议单Id
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 策略库位单号
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string locBillId { get; set; }

        /// <summary>
        /// 用户ID
        /// 格式: String
        /// 范围: 1-20, 不允许为空
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 原单据号
        /// 格式: String
        /// 范围: 1-20, 允许为空
        /// </summary>
        public string origBillId { get; set; }
    }

    /// <summary>
    /// 小件作业完成作业单 返回参数
    /// </summary>
    [XmlRoot("response")]
    public class XJZXFinishBillIdResponse : BaseResponse
    {
    }
    #endregion

    #region  XJZX_SugInfoGuaQi 拣货挂起

    /// <summary>
    /// 小件作业拣货中 拣货挂起 请求参数
    /// </summary>
    [XmlRoot("request")]
    public class XJZXSugInfoGuaQiRequest : BaseRequest
    {
        /// <summary>
        /// 建议单Id
        /// 格式: String
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 建议Sku
        /// 格式: String
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public string sugSku { get; set; }

        /// <summary>
        /// 库位
        /// 格式: String
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public string sugLoc { get; set; }

        /// <summary>
        /// 批次
        /// 格式: String
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public string sugBatchCode { get; set; }

        /// <summary>
        /// 类型(1:向前跳 0:向后跳)
        /// 格式: String
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 是否排序
        /// 格式: Boolean
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public bool orderBy { get; set; }

        /// <summary>
        /// 扫Sku不带出批次建议号
        /// 格式: Boolean
        /// 范围: 0-10, 不允许为空
        /// </summary>
        public bool WS9003 { get; set; }
    }
    #endregion
}
