using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuHuo.B2CJY
{
    /// <summary>
    /// One request type serves seven B2CJYWebClient calls, and each call reads only the fields it
    /// needs. pickCarNO starts as an empty string while the other strings start as null. qty,
    /// cellno and diffType default to 0, so an unset diffType reads as 0 (少货).
    /// </summary>
    [Serializable]
    [XmlRootAttribute("request")]
    public class B2CJYDataRequest : BaseRequest
    {
        /// <summary>
        /// 出库区域
        /// </summary>
        public string dirid { get; set; }

        /// <summary>
        /// 出库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 销售单号
        /// </summary>
        public string orderid { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int qty { get; set; }

        /// <summary>
        /// 播种格子
        /// </summary>
        public int cellno { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string pdaid { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string userid { get; set; }

        /// <summary>
        /// 库位号
        /// </summary>
        public string ckkw { get; set; }
        /// <summary>
        ///  原始推荐的库位
        /// </summary>
        public string sugloc { get; set; }

        /// <summary>
        /// 差异类型   0-少货，1-多货
        /// </summary>
        public int diffType { get; set; }

        /// <summary>
        /// 是否扫描箱
        /// </summary>
        public bool isScanBox { get; set; }

        /// <summary>
        /// 总捡货单
        /// </summary>
        public string pickCarNO { get; set; } = string.Empty;
    }

    /// <summary>
    /// Shared response for the same seven calls. Unused lists stay null, and the three attributed
    /// lists bind to wavpickdata, suginfodata and pickdiffdata whatever their C# names are.
    /// </summary>
    [XmlRootAttribute("response")]
    public class B2CJYDataResponse : BaseResponse
    {
        /// <summary>
        /// B2C集运出库JSON响应数据
        /// </summary>
        [JsonProperty("wavpickdata")]
        [XmlElement(ElementName = "wavpickdata")]
        public List<GetBillWavPickListInfo> billwavpicklist { get; set; }

        /// <summary>
        /// B2C集运出库 拣货返回交易信息
        /// </summary>
        [JsonProperty("suginfodata")]
        [XmlElement(ElementName = "suginfodata")]
        public List<GetTop2SugInfoList> top2suginfolist { get; set; }

        /// <summary>
        /// B2C集运出库 拣货差异返回交易信息
        /// </summary>
        [JsonProperty("pickdiffdata")]
        [XmlElement(ElementName = "pickdiffdata")]
        public List<GetWavPickDiffInfoList> wavpickdifflist { get; set; }

        /// <summary>
        /// These properties have no attribute, so they bind to JSON keys matching their own names.
        /// Renaming any of them leaves it at null or 0.
        /// </summary>
        public List<CellInfo> lstCellInfo { get; set; }
        public int cellRow { get; set; }
        public int cellCol { get; set; }
        public int qtyplan { get; set; }
        public int qtyloc { get; set; }
        public int qtysuspend { get; set; }
        public int qtyPlanSkuCkkw { get; set; }
        public int qtyScanSkuCkkw { get; set; }
        public int isNotScan { get; set; }
    }

    /// <summary>
    /// The plain list row for B2CJY. Unlike GetBillWavPickListInfo_JH it has no staff id, box flag
    /// or filter fields.
    /// </summary>
    public class GetBillWavPickListInfo
    {
        public string billid { get; set; }

        public string ckid { get; set; }

        public string ckname { get; set; }

        public string origbillid { get; set; }

        public string billdate { get; set; }

        /// <summary>
        /// qtyplan is text here but an int on B2CJYDataResponse. Parse it before comparing it with
        /// the response totals.
        /// </summary>
        public string qtyplan { get; set; }

        public string staffname { get; set; }

        public string memo { get; set; }
    }

    /// <summary>
    /// SuggestKWQty is a string while QtyLoc and QtyPlan are ints, so convert it before mixing it
    /// with them. The _JH variant has no SuggestKWQty and carries KwQty instead.
    /// </summary>
    public class GetTop2SugInfoList
    {
        /// <summary>
        /// 出库单号
        /// </summary>
        public string Billid { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string HZID { get; set; }

        /// <summary>
        /// 商品条码 
        /// </summary>
        public string Sku { get; set; }

        /// <summary>
        /// 推荐库位
        /// </summary>
        public string SuggestLoc { get; set; }

        /// <summary>
        /// 个数
        /// </summary>
        public string SuggestKWQty { get; set; }

        /// <summary>
        /// 实际出库位
        /// </summary>
        public string OutLoc { get; set; }

        /// <summary>
        /// 库位数量
        /// </summary>
        public int QtyLoc { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string PdaId { get; set; }

        /// <summary>
        /// PDA/PC录入
        /// </summary>
        public int IsPdaInput { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public string RecordTime { get; set; }

        /// <summary>
        /// 项目单
        /// </summary>
        public int Ex1 { get; set; }

        /// <summary>
        /// 单件商品标识
        /// </summary>
        public int Ex2 { get; set; }

        /// <summary>
        /// 标识主任务单
        /// </summary>
        public string Ex3 { get; set; }

        /// <summary>
        /// 标识销售单最小单元
        /// </summary>
        public string Ex4 { get; set; }

        /// <summary>
        /// 销售单
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 格子
        /// </summary>
        public int CellNo { get; set; }

        /// <summary>
        /// 计划数
        /// </summary>
        public int QtyPlan { get; set; }

        /// <summary>
        /// 拣货状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchCode { get; set; }

        /// <summary>
        /// 款号
        /// </summary>
        public string A_StyleName { get; set; }

        /// <summary>
        /// 款式
        /// </summary>
        public string A_Style { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string A_Clr { get; set; }

        /// <summary>
        /// 尺寸
        /// </summary>
        public string A_Size { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public string A_Price { get; set; }

    }

    /// <summary>
    /// Compared with GetWavPickDiffInfoList_JH, this type adds CellNo and Status, so the B2CJY diff
    /// rows can be tied to a cell.
    /// </summary>
    public class GetWavPickDiffInfoList
    {
        /// <summary>
        /// 条码
        /// </summary>
        public string Sku { get; set; }  

        /// <summary>
        /// 批次
        /// </summary>
        public string BatchCode { get; set; }

        /// <summary>
        /// 款号
        /// </summary>
        public string A_StyleName { get; set; }

        /// <summary>
        /// 款式
        /// </summary>
        public string A_Style { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string A_Clr { get; set; }

        /// <summary>
        /// 尺寸
        /// </summary>
        public string A_Size { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public string A_Price { get; set; }

        /// <summary>
        /// 预计数
        /// </summary>
        public int QtyPlan { get; set; }

        /// <summary>
        /// 实际数
        /// </summary>
        public int QtyLoc { get; set; }

        /// <summary>
        /// 挂起数
        /// </summary>

        public int QtySuspend { get; set; }

        /// <summary>
        /// Ex2差异数
        /// </summary>
        public int QtyDiff { get; set; }

        /// <summary>
        /// 格子
        /// </summary>
        public int CellNo { get; set; }

        /// <summary>
        /// 捡货状态
        /// </summary>
        public int Status { get; set; }


    }
}
