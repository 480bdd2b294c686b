using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.APP.Core;

namespace WMS.App.ApiClient.ChuHuo.B2CJH
{
    /// <summary>
    /// Request body shared by the B2C 集货 calls. qty and cellno are ints and isScanBox is a bool, so
    /// when one is left unset it reads as 0 or false and looks the same as an explicit zero or
    /// false.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("request")]
    public class B2CJHDataRequest : BaseRequest
    {
        /// <summary>
        /// 出库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 订单单号
        /// </summary>
        public string orderid { get; set; }

        /// <summary>
        /// 是否扫描箱
        /// </summary>
        public bool isScanBox { get; set; }

        /// <summary>
        /// 商品条码（推荐）
        /// </summary>
        public string sugSku { get; set; }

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
        /// 原始推荐库位
        /// </summary>
        public string sugloc { get; set; }
    }

    /// <summary>
    /// The three lists bind to the wire names in their JsonProperty and XmlElement attributes, so
    /// the C# names can change as long as the attributes stay. The other properties have no
    /// attribute and bind by their own names, so renaming one stops it from being filled.
    /// </summary>
    [XmlRootAttribute("response")]
    public class B2CJHDataResponse : BaseResponse
    {
        /// <summary>
        /// B2C集货出库JSON-揽货任务列表 实体类
        /// </summary>
        [JsonProperty("wavpickdata")]
        [XmlElement(ElementName = "wavpickdata")]
        public List<GetBillWavPickListInfo_JH> billwavpicklist_jh { get; set; }

        /// <summary>
        /// B2C集货出库-商品库位推荐结果集
        /// </summary>
        [JsonProperty("suginfodata")]
        [XmlElement(ElementName = "suginfodata")]
        public List<GetTop2SugInfoList_JH> top2suginfolist_jh { get; set; }

        /// <summary>
        /// B2C集货出库-揽货差异结果集
        /// </summary>
        [JsonProperty("pickdiffdata")]
        [XmlElement(ElementName = "pickdiffdata")]
        public List<GetWavPickDiffInfoList_JH> wavpickdifflist_jh { get; set; }

        /// <summary>
        /// 库区信息
        /// </summary>
        public List<WHArea> WHArea { get; set; }

        /// <summary>
        /// 计划数量
        /// </summary>
        public int qtyplan { get; set; }

        /// <summary>
        /// 实际数量
        /// </summary>
        public int qtyloc { get; set; }

        /// <summary>
        /// 挂起数量
        /// </summary>
        public int qtysuspend { get; set; }

        /// <summary>
        /// 计划数
        /// </summary>
        public int qtyPlanSkuCkkw { get; set; }

        /// <summary>
        /// 实拣数
        /// </summary>
        public int qtyScanSkuCkkw { get; set; }

        /// <summary>
        /// 待拣数
        /// </summary>
        public int totalcount { get; set; }

        /// <summary>
        /// 拣货数
        /// </summary>
        public int pickcount { get; set; }

        /// <summary>
        /// 已完成数
        /// </summary>
        public int finishcount { get; set; }


    }

    /// <summary>
    /// 库区
    /// </summary>
    public class WHArea
    {
        /// <summary>
        /// 库区Id
        /// </summary>
        public string WHAreaId { get; set; }

        /// <summary>
        /// 库区名称
        /// </summary>
        public string WHAreaName { get; set; }
    }

    /// <summary>
    /// B2C集货出库-根据状态查询结果 结果集
    /// </summary>
    public class GetBillWavPickListInfo_JH
    {
        /// <summary>
        /// 出库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 仓库子类型名称
        /// </summary>
        public string ckname { get; set; }

        /// <summary>
        /// 原始单号
        /// </summary>
        public string origbillid { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 计划捡货数量
        /// </summary>
        public string qtyplan { get; set; }

        /// <summary>
        /// 拣货员名称
        /// </summary>
        public string staffname { get; set; }

        /// <summary>
        /// 拣货员Id
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// IsBoxed 1-扫描箱码 0-未扫描箱吗
        /// </summary>
        public int IsBoxed { get; set; }

        /// <summary>
        /// 查询方式 1 查自己 2查全部 3查未分配
        /// </summary>
        public int WavQueryFilters { get; set; }

        /// <summary>
        /// 集货区  排序
        /// </summary>
        public List<string> JHKQList { get; set; }

        /// <summary>
        /// 快递公司列表
        /// </summary>
        public List<string> KdCompanyList { get; set; }

    }

    /// <summary>
    /// B2C集运出库-检查出库区的库位商品库存数量 请求
    /// </summary>
    public class B2CJHChkCKKWKWSKUKCRequest : BaseRequest
    {
        /// <summary>
        /// 商品编码 
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主Id
        /// </summary>
        public string hzid { get; set; }
    }

    /// <summary>
    /// list has no initializer and stays null when the payload has no such field, so check it
    /// before iterating. Each entry is one SugKwKc row with a location and its quantity.
    /// </summary>
    public class B2CJHCKKWSKUKCResponse : BaseResponse
    {
        /// <summary>
        /// 库位信息
        /// </summary>
        public List<SugKwKc> list { get; set; }
    }

    /// <summary>
    /// One location and its stock quantity, both held as text.
    /// </summary>
    public class SugKwKc
    {
        /// <summary>
        /// Location code, kept exactly as received.
        /// </summary>
        public string ckkw { get; set; }

        /// <summary>
        /// Qty is a string, so a numeric JSON value arrives as text, for example 12 becomes "12".
        /// Parse it before doing arithmetic or comparing sizes, because as strings "9" sorts after
        /// "12".
        /// </summary>
        public string Qty { get; set; }

    }

    /// <summary>
    /// B2C集货任务-获取商品库位推荐结果集 根据源出库任务单号集合 结果类
    /// </summary>
    public class GetTop2SugInfoList_JH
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
        /// 订单单号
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

        /// <summary>
        /// 库存数量
        /// </summary>
        public string KwQty { get; set; }
    }

    /// <summary>
    /// B2C集货任务-揽货差异结果集 根据出库任务单号集合 结果类
    /// </summary>
    public class GetWavPickDiffInfoList_JH
    {
        /// <summary>
        /// 商品条码 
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

    }
}
