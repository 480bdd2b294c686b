/*
 * Declares the request and response shapes for the CKZX picking calls: listing bills, claiming
 * one, creating a zxBillId, getting a case, scanning into it, completing the case, finishing the
 * bill and comparing plan against scans. Requests derive from BaseRequest and responses from
 * BaseResponse, so the status fields the web clients set (flag, code, message, InnerBody) come
 * from those bases rather than from these classes. The calls are linked only by shared fields:
 * billId appears in the list entries and in every later request, and zxBillId is returned by the
 * claim and create responses and carried by the scan, case and finish requests. Nearly all
 * quantities and totals are strings; qty in the scan request is the only numeric quantity.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;



namespace WMS.App.ApiClient.ChuKu
{
    #region 获取指定仓库拣货单下可分拣的拣货单列表
    /// <summary>
    /// XmlRoot only names the root element when XmlSerializer reads or writes this type.
    /// Newtonsoft's JsonConvert, which the web clients use to parse replies, does not look at it.
    /// </summary>
    [XmlRoot("request")]
    public class GetCKZXBillIdListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string hzId { get; set; }

        /// <summary>
        /// 用户号
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string bizType { get; set; }

    }

    /// <summary>
    /// billList has no initializer, so it stays null when the reply has no billList key. Check it
    /// for null before iterating, and keep that case apart from an empty list.
    /// </summary>
    [XmlRoot("response")]
    public class GetCKZXBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// Totals come as text. Parse them before doing arithmetic: "12" + "3" gives "123", not 15.
        /// </summary>
        public string billCountTotal { get; set; }

        public string skuCountTotal { get; set; }

        public List<CKZXBillListInfo> billList { get; set; }
    }

    /// <summary>
    /// One row of billList. Newtonsoft matches JSON keys to these names case-insensitively by
    /// default, so Memo and WHOutCode bind whether the reply capitalises them or not.
    /// </summary>
    public class CKZXBillListInfo
    {
        /// <summary>
        /// 单据编码            
        /// </summary>
        public string billId { get; set; }

        public string pickCarNO { get; set; }

        /// <summary>
        /// 平台物流订单号            
        /// </summary>
        public string syncBillId { get; set; }

        /// <summary>
        /// 单据日期            
        /// </summary>
        public string billDate { get; set; }

        public string createDate { get; set; }

        /// <summary>
        /// 仓库编码            
        /// </summary>
        public string ckId { get; set; }

        public string ckName { get; set; }

        /// <summary>
        /// 货主编码            
        /// </summary>
        public string hzId { get; set; }

        public string hzName { get; set; }


        public string Memo { get; set; }

        /// <summary>
        /// 计划拣货件数            
        /// </summary>
        public string zQtyPlan { get; set; }

        public string sQtyPlan { get; set; }

        public string WHOutCode { get; set; }

        /// <summary>
        /// 仓储客户编码            
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 仓储客户名称            
        /// </summary>
        public string customerName { get; set; }
    }
    #endregion

    #region 领取拣货单
    /// <summary>
    /// Unlike the surrounding request types, this class has no XmlRoot attribute. XmlSerializer
    /// would therefore use the class name as its root element.
    /// </summary>
    public class CKZXDoSelectBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单号            
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 用户id            
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 业务类型            
        /// </summary>
        public string bizType { get; set; }
    }

    /// <summary>
    /// The reply can fill both the list and the single zxBillId. Either one stays null if its key
    /// is absent.
    /// </summary>
    public class CKZXDoSelectBillIdResponse : BaseResponse
    {
        public List<string> zxBillIdList { get; set; }

        public string zxBillId { get; set; }
    }
    #endregion

    #region 仓库拣货，生成周转单
    /// <summary>
    /// This request has the same three fields as CKZXDoSelectBillIdRequest, so only the request
    /// type tells the two calls apart.
    /// </summary>
    public class CKZXDoCreateNewZxBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单号            
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 用户id            
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 业务类型            
        /// </summary>
        public string bizType { get; set; }
    }

    public class CKZXDoCreateNewZxBillIdResponse : BaseResponse
    {
        public string zxBillId { get; set; }
    }

    #endregion

    #region 仓库拣货扫描
    /// <summary>
    /// qty defaults to 0 and isScanBox to false when they are left unset. Assign both explicitly on
    /// every scan, because a default gives no error here.
    /// </summary>
    [XmlRoot("request")]
    public class CKZXDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 周转单id            
        /// </summary>
        public string zxBillId { get; set; }

        /// <summary>
        /// 拣货单号            
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 仓库编码            
        /// </summary>
        public string ckId { get; set; }

        /// <summary>
        /// 货主编码            
        /// </summary>
        public string hzId { get; set; }

        /// <summary>
        /// 业务类型            
        /// </summary>
        public string bizType { get; set; }

        /// <summary>
        /// 当前使用周转箱类型(0:拣货箱，1:周转箱)            
        /// </summary>
        public string caseType { get; set; }

        /// <summary>
        /// 用户id            
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// GetCKZXCaseCodeRequest and its response both have a field with this same name.
        /// </summary>
        public string swapLoc { get; set; }

        /// <summary>
        /// 周转箱编码            
        /// </summary>
        public string caseCode { get; set; }

        /// <summary>
        /// 周转箱条码            
        /// </summary>
        public string caseBarCode { get; set; }

        /// <summary>
        /// 库内sku编码            
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 生产批号/批次号            
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// 拣货件数/扫描件数            
        /// </summary>
        public int qty { get; set; }

        /// <summary>
        /// SKU比对参数，此处传入扫描的条码
        /// </summary>
        public string compareParam { get; set; }
        /// <summary>
        /// 是否箱码
        /// </summary>
        public bool isScanBox { get; set; }
    }

    /// <summary>
    /// All counts here are strings. Compare them only after parsing: compared as text, "10" sorts
    /// before "9", so a check of qtyScan against qtyPlan would go wrong.
    /// </summary>
    [XmlRoot("response")]
    public class CKZXDoScanBySkuBoxResponse : BaseResponse
    {
        public string qtyPlan { get; set; }

        public string qtyScan { get; set; }

        public string qtyPlantotal { get; set; }

        public string qtySkutotal { get; set; }

        public string boxQty { get; set; }

        public string sku { get; set; }

    }
    #endregion

    #region 仓库拣货完成
    /// <summary>
    /// Shares zxBillId, billId, bizType and userId with the scan request, so the values used while
    /// scanning can be passed again unchanged.
    /// </summary>
    [XmlRoot("request")]
    public class CKZXFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// 周转单单号            
        /// </summary>
        public string zxBillId { get; set; }

        /// <summary>
        /// 拣货单号            
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 业务类型            
        /// </summary>
        public string bizType { get; set; }

        /// <summary>
        /// 拣货员            
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// SKU比对参数。agv、单个巷道输入nextswap，输送线扫描箱条码
        /// </summary>
        public string compareParam { get; set; }
    }
    /// <summary>
    /// Declares no members of its own, so success or failure can be read only from the inherited
    /// fields.
    /// </summary>
    [XmlRoot("response")]
    public class CKZXFinishBillIdResponse : BaseResponse
    {
    }
    #endregion

    #region 仓库拣货差异对比
    /// <summary>
    /// type is passed as given; no set of allowed values is defined here.
    /// </summary>
    [XmlRoot("request")]
    public class CKZXShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单号            
        /// </summary>
        public string billId { get; set; }

        /// <summary>
        /// 用户id            
        /// </summary>
        public string userId { get; set; }

        public string type { get; set; }
    }

    /// <summary>
    /// Holds three string totals and two row lists. difflist rows are keyed by sku and batchCode,
    /// and zxlist rows add caseCode. Either list is null if the reply omits it.
    /// </summary>
    [XmlRoot("response")]
    public class CKZXShowDiffListResponse : BaseResponse
    {
        public string finishtotalcount { get; set; }

        public string planqtytotalcount { get; set; }

        public string difftotalcount { get; set; }
        public List<CKZXShowDiffInfo> difflist { get; set; }

        public List<CKZXShowZXDiffInfo> zxlist { get; set; }
    }

    public class CKZXShowDiffInfo
    {
        public string sku { get; set; }

        public string batchCode { get; set; }

        public string qtyPlan { get; set; }

        public string qtyLoc { get; set; }

        public string qtyDiff { get; set; }
    }

    /// <summary>
    /// Qtyloc and QtyCase start with capitals, unlike the other fields. Newtonsoft's default
    /// case-insensitive matching still binds keys such as "qtyloc" to them.
    /// </summary>
    public class CKZXShowZXDiffInfo
    {
        public string sku { get; set; }

        public string batchCode { get; set; }

        public string caseCode { get; set; }

        public string Qtyloc { get; set; }

        public string QtyCase { get; set; }
    }


    #endregion

    #region 获取周转箱，创建周转单原周转箱
    /// <summary>
    /// Carries the original caseCode and caseType along with the bill ids. caseType falls back to
    /// null, not to either documented value, if the caller leaves it unset.
    /// </summary>
    [XmlRoot("request")]
    public class GetCKZXCaseCodeRequest : BaseRequest
    {
        /// <summary>
        /// 拣货单号
        /// </summary>
        public string billId { get; set; }
        /// <summary>
        /// 周转单单号
        /// </summary>
        public string zxBillId { get; set; }
        public string ckId { get; set; }

        public string hzId { get; set; }

        public string userId { get; set; }

        public string bizType { get; set; }
        /// <summary>
        /// 支持原容器类型（0 / 拣货箱   1 / 周转箱 ）   默认周转箱
        /// </summary>
        public string caseType { get; set; }
        /// <summary>
        /// 原周转箱编码
        /// </summary>
        public string caseCode { get; set; }
        /// <summary>
        /// 交接口
        /// </summary>
        public string swapLoc { get; set; }
    }

    [XmlRoot("response")]
    public class GetCKZXCaseCodeResponse : BaseResponse
    {
        /// <summary>
        /// 周转箱编码
        /// </summary>
        public string caseCode { get; set; }
        /// <summary>
        ///startwith C 转换成条码
        /// </summary>
        public string caseBarCode { get; set; }
        /// <summary>
        /// 交接口
        /// </summary>
        public string swapLoc { get; set; }
    }

    /// <summary>
    /// isFinish is false unless it is set. A request built without it therefore always sends the
    /// false value.
    /// </summary>
    [XmlRoot("request")]
    public class CKZXCaseCompleteRequest : BaseRequest
    {
        public string zxBillId { get; set; }

        public string caseCode { get; set; }

        public bool isFinish { get; set; }
    }
    /// <summary>
    /// Like the finish response, it has no members of its own; the caller checks the inherited
    /// status only.
    /// </summary>
    [XmlRoot("response")]
    public class CKZXCaseCompleteResponse : BaseResponse
    {
    }
    #endregion
}
