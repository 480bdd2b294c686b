using System.Collections.Generic;

namespace WMS.App.ApiClient.KuNei.PDD
{
    public class PDDBillListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }
    }
    /// <summary>
    /// billlist stays null when the reply omits the field, so null-check it before iterating. A
    /// missing list and an empty list are not the same value.
    /// </summary>
    public class PDDBillListResponse : BaseResponse
    {

        /// <summary>
        /// 单据列表内容
        /// </summary>
        public List<PDDBillListInfo> billlist { get; set; }
    }

    /// <summary>
    /// pandWay, stockQty and pandQty are ints. A missing field reads as 0, so absent cannot be told
    /// from zero, and 0 is also the whole-warehouse pandWay code. A JSON null for any of them makes
    /// Json.NET throw.
    /// </summary>
    public class PDDBillListInfo
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 盘点类型
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 盘点申请时间
        /// </summary>
        public string pandTypeDt { get; set; }

        /// <summary>
        /// 盘点申请人
        /// </summary>
        public string pickEmp { get; set; }

        /// <summary>
        /// 方式:整仓盘点:0、按库位:1、按货区:2、按sku:3
        /// </summary>
        public int pandWay { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int stockQty { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        public int pandQty { get; set; }

    }


    /// <summary>
    /// pandWay is a string here, although the list row declares it as an int. Send the code as
    /// text, e.g. "1" for by-location, per the codes listed on PDDBillListInfo.pandWay.
    /// </summary>
    public class PDDAddPandBillRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点类型
        /// </summary>
        public string pandType { get; set; }

        /// <summary>
        /// 方式
        /// </summary>
        public string pandWay { get; set; }
        /// <summary>
        /// 策略
        /// </summary>
        public string pandStrategy { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }


    /// <summary>
    /// billid is null if the reply omits it, so check flag before using it.
    /// </summary>
    public class PDDAddPandBillResponse : BaseResponse
    {
        /// <summary>
        /// 生成盘点单Id
        /// </summary>
        public string billid { get; set; }
    }

    public class PDDCalcAnalysisPandBillRequest : BaseRequest
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string userid { get; set; }
    }


    /// <summary>
    /// Carries only the BaseResponse fields. The separate type keeps one response class per request
    /// type for the typed calls.
    /// </summary>
    public class PDDCalcAnalysisPandBillResponse : BaseResponse
    {

    }

    public class PDDAcceptPandBillRequest : BaseRequest
    {
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string userid { get; set; }
    }


    /// <summary>
    /// Carries only the BaseResponse fields, like the other empty responses here.
    /// </summary>
    public class PDDAcceptPandBillResponse : BaseResponse
    {

    }

    public class PDWorkBillListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        public string staffId { get; set; }
        public string pdBillId { get; set; }
    }

    /// <summary>
    /// billlist is null when the reply omits it, so null-check it before binding.
    /// </summary>
    public class PDWorkBillListResponse : BaseResponse
    {

        /// <summary>
        /// 单据列表内容
        /// </summary>
        public List<PDWorkBillListInfo> billlist { get; set; }
    }

    /// <summary>
    /// status uses the codes 0 to 4 listed on the property, and pandWay the same 0 to 3 codes as
    /// PDDBillListInfo. An omitted int reads as 0, which is also a valid code for both, so a
    /// missing status looks like the first status.
    /// </summary>
    public class PDWorkBillListInfo
    {
        /// <summary>
        /// 盘点工作单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 盘点类型
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 借用场景
        /// </summary>
        public string cjName { get; set; }
        
        /// <summary>
        /// 盘点工作单状态描述
        /// </summary>
        public string pandStatus { get; set; }

        /// <summary>
        /// 盘点工作申请时间
        /// </summary>
        public string pandTypeDt { get; set; }

        /// <summary>
        /// 盘点申请人
        /// </summary>
        public string pickEmp { get; set; }

        /// <summary>
        /// 方式:整仓盘点:0、按库位:1、按货区:2、按sku:3
        /// </summary>
        public int pandWay { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int stockQty { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        public int pandQty { get; set; }

        /// <summary>
        /// 盘点条数
        /// </summary>
        public int pandCount { get; set; }

        /// <summary>
        /// 工作单状态（0、待作业1、待寻库位 2、库位确认中. 3、差异处理 4、完成
        /// </summary>
        public int status { get; set; }

    }

    public class PDAddPandWorkBillRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        public string cjName { get; set; }
        public string pdBillId { get; set; }
    }

    /// <summary>
    /// The reply field spelled pdWorkBillId still binds to pdWorkBillid, because Json.NET matches
    /// names case-insensitively when reading.
    /// </summary>
    public class PDAddPandWorkBillResponse : BaseResponse
    {
        /// <summary>
        /// 生成盘点工作单Id
        /// </summary>
        public string pdWorkBillid { get; set; }
    }

    public class PDFinishPandWorkBillRequest : BaseRequest
    {
        /// <summary>
        /// 盘点工作单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// A bool left unset holds false.
        /// </summary>
        public bool noDtAnswer { get; set; }
    }

    public class PDFinishPandWorkBillResponse : BaseResponse
    {
        /// <summary>
        /// Reads false both when the server sends false and when the field is missing.
        /// </summary>
        public bool noDtQuestion { get; set; }

    }
    public class PDDoSelectPandWorkBillRequest : BaseRequest
    {
        /// <summary>
        /// 盘点工作单ID
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string userid { get; set; }
    }


    public class PDDoSelectPandWorkBillResponse : BaseResponse
    {


    }

    public class PDWorkGetSugLocRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }

    }
    /// <summary>
    /// IsSubmenu and IsPandLocOrder read false when absent. Their Pascal-case names still bind to
    /// lowercase reply fields, since Json.NET matching ignores case.
    /// </summary>
    public class PDWorkGetSugLocResponse : BaseResponse
    {
        /// <summary>
        /// 建议库位
        /// </summary>
        public string sugLoc { get; set; }


        public bool IsSubmenu { get; set; }


        public bool IsPandLocOrder { get; set; }
    }

    public class PDScanPandLocRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }

        /// <summary>
        /// 扫描库位
        /// </summary>
        public string pandLoc { get; set; }


    }

    public class PDScanPandLocResponse : BaseResponse
    {
        /// <summary>
        /// 有盘点明细
        /// </summary>
        public bool hadPandDt { get; set; }
    }
    /// <summary>
    /// qtyscan is an int, so it always has a value, and that value is 0 when the caller does not
    /// set it. isScanBox false means an item scan, per its comment.
    /// </summary>
    public class PDWorkScanSkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string ckkw { get; set; }

        /// <summary>
        /// sku
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 是否扫箱（False 扫商品，True 扫箱）
        /// </summary>
        public bool isScanBox { get; set; }

        /// <summary>
        /// 给哪个批次加数量
        /// </summary>
        public string batchCode { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int  qtyscan { get; set; }


        /// <summary>
        /// 输入的sku，包括了批次，为了在控制台上显示好看
        /// </summary>
        public string inputSku { get; set; }

        /// <summary>
        /// false unless the caller sets it.
        /// </summary>
        public bool isUnicode { get; set; }

        /// <summary>
        /// 是否跟随UniCode
        /// </summary>
        public bool isFollowUnicode { get; set; }
    }
    /// <summary>
    /// These counters read 0 when the reply omits them, so 0 can mean either none counted or not
    /// returned.
    /// </summary>
    public class PDWorkScanSkuBoxResponse : BaseResponse
    {
        public int curqtysku { get; set; }

        public int curqtyloc { get; set; }

        public int curqtyskuloc { get; set; }

        public int curqty { get; set; }

        /// <summary>
        /// null when the reply omits it.
        /// </summary>
        public string lastsku { get; set; }
    }
    public class PDDeletePandDtRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }
        public string pandLoc { get; set; }

        /// <summary>
        /// 如果是清零，传这个
        /// </summary>
        public string deleteType { get; set; }

    }
    /// <summary>
    /// 结果
    /// </summary>
    public class PDDeletePandDtResponse : BaseResponse
    {
        

    }
    public class PDHandleEmptyLocRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }

        public string pandLoc { get; set; }
    }
    public class PDHandleEmptyLocResponse : BaseResponse
    {


    }

    public class PDChgPandWorkBillRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }
    }
    public class PDChgPandWorkBillResponse : BaseResponse
    {
        /// <summary>
        /// Reads false both when the server reports differences and when the field is missing, so a
        /// missing field looks like "has differences".
        /// </summary>
        public bool isNoDiff { get; set; }

    }
    /// <summary>
    /// pandCount is an int and holds 0 when the caller does not set it.
    /// </summary>
    public class PDWorkDiffDetailListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }

        /// <summary>
        /// 显示类型（差异才能传差异，否则需要判断显示）
        /// </summary>
        public string showType { get; set; }
        /// <summary>
        /// 盘点条数
        /// </summary>
        public int pandCount { get; set; }
    }
    /// <summary>
    /// pandCount reads 0 and billlist null when the reply omits them.
    /// </summary>
    public class PDWorkDiffDetailListResponse : BaseResponse
    {
        /// <summary>
        /// 盘点条数
        /// </summary>
        public int pandCount { get; set; }

        /// <summary>
        /// 表格列表内容
        /// </summary>
        public List<PDWorkDiffDetailInfo> billlist { get; set; }
    }
    /// <summary>
    /// stockQty and pandQty read 0 when omitted, the same as a real zero quantity.
    /// </summary>
    public class PDWorkDiffDetailInfo {
        /// <summary>
        /// sku
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string ckkw { get; set; }
        
        /// <summary>
        /// 批次
        /// </summary>
        public string batchCode { get; set; }
          
        /// <summary>
        /// 库存数量
        /// </summary>
        public int stockQty { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        public int pandQty { get; set; }
    }

    public class PDWorkScanFinishRequest : BaseRequest
    {
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 盘点工作单Id
        /// </summary>
        public string pdWorkBillId { get; set; }
    }
    /// <summary>
    /// Carries only the BaseResponse fields.
    /// </summary>
    public class PDWorkScanFinishResponse : BaseResponse
    {

    }
}
