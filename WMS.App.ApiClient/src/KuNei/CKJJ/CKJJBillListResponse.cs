/*
 * Defines the data shapes for the CKJJ operations posted by CKJJWebClient: a bill list, bill
 * creation, an operation scan, two box-code scans, completion, operation detail and the last
 * scanned boxes. Each request derives from BaseRequest and each response from BaseResponse. Each
 * response type is produced by exactly one CKJJWebClient.Execute overload through JsonConvert, so
 * its property names are matched against the reply's JSON keys, falling back to a case-insensitive
 * match. Nearly every value is a string, including quantities, weights and volumes. caseNum and
 * caseQtyTotal are Int32, and scanType is a Boolean that is false when unset.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;
namespace WMS.App.ApiClient.KuNei.CKJJ
{
    /// <summary>获取作业单响应</summary>
    [XmlRoot("response")]
    public class CKJJBillListResponse : BaseResponse
    {
        /// <summary>作业单集合</summary>
        public List<CKJJBillListInfo> billList { get; set; }
    }

    /// <summary>
    /// One row of CKJJBillListResponse.billList. JsonConvert fills each property from the matching
    /// JSON key, so a numeric JSON value such as 12 sent for lineCode arrives as the text 12.
    /// caseNum is the only non-string member. A missing key leaves it at 0, and a JSON string such
    /// as 5 converts to 5. A null or non-numeric value makes deserialization throw, and
    /// CKJJWebClient.Execute then drops the whole list and returns a failure response with code -1
    /// and the raw body in InnerBody.
    /// </summary>
    public class CKJJBillListInfo
    {
        /// <summary>入库单据Id</summary>
        public String billId { get; set; }

        /// <summary>入库单据日期</summary>
        public String billDate { get; set; }

        /// <summary>仓库ID</summary>
        public String CKID { get; set; }

        /// <summary>仓库名称</summary>
        public String CKName { get; set; }

        /// <summary>货主ID</summary>
        public String HZID { get; set; }

        /// <summary>货主名称</summary>
        public String HZName { get; set; }

        /// <summary>备注</summary>
        public String Memo { get; set; }

        /// <summary>箱数量</summary>
        public Int32 caseNum { get; set; }

        /// <summary>线路</summary>
        public String lineCode { get; set; }

        /// <summary>线路名称</summary>
        public String lineName { get; set; }

        /// <summary>运输方式代码</summary>
        public String shippingCode { get; set; }

        /// <summary> 运输方式名称</summary>
        public String shippingName { get; set; }

        /// <summary>原单据号</summary>
        public String origBillId { get; set; }
    }

    /// <summary>集集单创建请求</summary>
    [XmlRoot(ElementName = "request")]
    public class CKJJAddBillRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>货主ID</summary>
        public String hzId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>线路</summary>
        public String lineCode { get; set; }

        /// <summary>运输方式代码</summary>
        public String shippingCode { get; set; }
    }


    /// <summary> 集集单创建响应</summary>
    [XmlRoot(ElementName = "response")]
    public class CKJJAddBillResponse : BaseResponse
    {
        /// <summary>集集单据ID</summary>
        public String billId { get; set; }
    }


    /// <summary>扫描作业请求</summary>
    [XmlRoot("request")]
    public class CKJJDoScanOperationRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>选中仓库ID</summary>
        public String selectCKID { get; set; }

        /// <summary>货主ID</summary>
        public String hzId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>作业单号</summary>
        public String billId { get; set; }

        /// <summary>线路</summary>
        public String lineCode { get; set; }

        /// <summary>运输方式代码</summary>
        public String shippingCode { get; set;}

        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>扫描类型</summary>
        public Boolean scanType { get; set; }

        /// <summary>备注</summary>
        public String memo { get; set; }
    }

    /// <summary>扫描作业响应</summary>
    [XmlRoot("response")]
    public class CKJJDoScanOperationResponse : BaseResponse
    {
        /// <summary>单据ID</summary>
        public String billId { get; set; }
    }

    /// <summary>扫描箱号请求参数</summary>
    [XmlRoot("request")]
    public class CKJJDoScanCaseCodeRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>货主ID</summary>
        public String hzId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>集集上传作业单号</summary>
        public String billId { get; set; }

        /// <summary> 集集作业原流水号</summary>
        public String origiBillId { get; set; }
        
        /// <summary>线路</summary>
        public String lineCode { get; set; }

        /// <summary>运输方式代码</summary>
        public String shippingCode { get; set; }

        /// <summary>车牌号</summary>
        public String carNo { get; set; }

        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>扫描类型</summary>
        public Boolean scanType { get; set; }

        /// <summary>备注</summary>
        public String memo { get; set; }
    }

    /// <summary>扫描箱号响应</summary>
    [XmlRoot("response")]
    public class CKJJDoScanCaseCodeResponse : BaseResponse
    {
        /// <summary>箱号</summary>
        public String casecode { get; set; }

        /// <summary>单据号</summary>
        public String billId { get; set; }

        /// <summary>波次</summary>
        public String wavBillid { get; set; }

        /// <summary>出库</summary>
        public String outBillid { get; set; }

        /// <summary>数量</summary>
        public String num { get; set; }

        /// <summary>体积</summary>
        public String volume { get; set; }

        /// <summary>重量</summary>
        public String weight { get; set; }

        /// <summary>计划量</summary>
        public String qtyPlan { get; set; }

        /// <summary>实际量</summary>
        public String qtyScan { get; set; }

        /// <summary>扫描客户</summary>
        public String customer { get; set; }

        /// <summary> 集集作业原流水号</summary>
        public String origiBillId { get; set; }
    }

    /// <summary>扫描箱号请求参数</summary>
    [XmlRoot("request")]
    public class CKJJDoScanCaseCodeXCKRequest : BaseRequest
    {
        /// <summary>仓库ID</summary>
        public String ckId { get; set; }

        /// <summary>货主ID</summary>
        public String hzId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }

        /// <summary>集集上传作业单号</summary>
        public String billId { get; set; }

        /// <summary> 集集作业原流水号</summary>
        public String origiBillId { get; set; }

        /// <summary>线路</summary>
        public String lineCode { get; set; }

        /// <summary>运输方式代码</summary>
        public String shippingCode { get; set; }

        /// <summary>车牌号</summary>
        public String carNo { get; set; }

        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>扫描类型</summary>
        public Boolean scanType { get; set; }

        /// <summary>备注</summary>
        public String memo { get; set; }
    }

    /// <summary>扫描箱号响应</summary>
    [XmlRoot("response")]
    public class CKJJDoScanCaseCodeXCKResponse : BaseResponse
    {

        /// <summary>箱号</summary>
        public String casecode { get; set; }

        /// <summary>单据号</summary>
        public String billId { get; set; }

        /// <summary>波次</summary>
        public String wavBillid { get; set; }

        /// <summary>出库</summary>
        public String outBillid { get; set; }

        /// <summary>数量</summary>
        public String num { get; set; }

        /// <summary>体积</summary>
        public String volume { get; set; }

        /// <summary>重量</summary>
        public String weight { get; set; }

        /// <summary>标签总件数</summary>
        public String jjBillTotal { get; set; }

        /// <summary>出库总件数</summary>
        public String outBillTotal { get; set; }

        /// <summary>扫描客户</summary>
        public String customer { get; set; }

        /// <summary>客户包裹总数量</summary>
        public String customerJJBillTotal { get; set; }

        /// <summary>客户出库包裹数量</summary>
        public String customerOutBillTotal { get; set; }

        /// <summary>集集数量</summary>
        public String customerJJQty { get; set; }
        
        /// <summary>非集集数量</summary>
        public String customerNotJJQty { get; set; }

        /// <summary> 集集作业原流水号</summary>
        public String origiBillId { get; set; }
    }

    /// <summary>结束操作请求</summary>
    [XmlRoot("request")]
    public class CKJJCompleteOperationRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String billId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }
    }


    /// <summary>结束操作响应</summary>
    [XmlRoot("response")]
    public class CKJJCompleteOperationResponse : BaseResponse
    {

    }

    /// <summary>获取操作明细请求</summary>
    [XmlRoot("request")]
    public class CKJJGetDetailOperationRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String billId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }
    }

    /// <summary>获取操作明细响应</summary>
    [XmlRoot("response")]
    public class CKJJGetDetailOperationResponse : BaseResponse
    {

        /// <summary>操作明细记录</summary>
        public List<CKJJDetailInfo> list { get; set; }
    }

    /// <summary>
    /// One row of CKJJGetDetailOperationResponse.list. Every member is a string, so qty and weight
    /// need parsing before any sum, and a row that lacks a key keeps null there. The customer name
    /// property is spelled cutomerName, and JsonConvert matches keys by that spelling, ignoring
    /// only case. A key named customerName would therefore leave it null while customerCode still
    /// fills. If the reply has no list key at all, list itself stays null rather than empty.
    /// </summary>
    public class CKJJDetailInfo
    {

        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>数量</summary>
        public String qty { get; set; }

        /// <summary>原单据号(对应出库单的单号，集集是取波次)</summary>
        public String outBillId { get; set; }

        /// <summary>重量</summary>
        public String weight { get; set; }

        /// <summary>集集单据号</summary>
        public String kdBillId { get; set; }

        /// <summary>备注</summary>
        public String memo { get; set; }

        /// <summary>客户编码</summary>
        public String customerCode { get; set; }

        /// <summary>客户名称</summary>
        public String cutomerName { get; set; }

    }


    /// <summary>获取最后几次的箱号记录请求</summary>
    [XmlRoot("request")]
    public class CKJJGetLastDetailRequest : BaseRequest
    {
        /// <summary>作业单ID</summary>
        public String billId { get; set; }

        /// <summary>操作人用户ID</summary>
        public String userId { get; set; }
    }


    /// <summary>获取最后几次的箱号记录响应</summary>
    [XmlRoot("response")]
    public class CKJJGetLastDetailResponse : BaseResponse
    {
        /// <summary>总扫描箱数</summary>
        public Int32 caseQtyTotal { get; set; }

        /// <summary>最后几次的箱号记录</summary>
        public List<CKJJLastDetailInfo> list { get; set; }
    }

    /// <summary>
    /// One row of CKJJGetLastDetailResponse.list. The response pairs these rows with caseQtyTotal,
    /// an Int32. A missing key leaves it at 0, while null or non-numeric text makes deserialization
    /// fail inside CKJJWebClient.Execute, so one bad total fails the whole reply, rows included.
    /// The rows are all strings. addTime is a string property, not a DateTime, and cutomerName
    /// fills only from a key spelled that way, ignoring case.
    /// </summary>
    public class CKJJLastDetailInfo
    {
        /// <summary>箱号</summary>
        public String caseCode { get; set; }

        /// <summary>扫描客户编码</summary>
        public String customerCode { get; set; }

        /// <summary>扫描客户名称</summary>
        public String cutomerName { get; set; }

        /// <summary>扫描人员</summary>
        public String addUserId { get; set; }

        /// <summary>扫描姓名</summary>
        public String addUserName { get; set; }

        /// <summary>扫描时间</summary>
        public String addTime { get; set; }
    }

}
