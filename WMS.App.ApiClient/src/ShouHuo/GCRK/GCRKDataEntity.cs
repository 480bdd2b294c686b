using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.GCRK
{
    /// <summary>
    /// 获取收货计划入库单列表
    /// </summary>
    [XmlRoot("request")]
    public class GCRKGetStockPurBillIdListRequest : BaseRequest
    {
        /// <summary>
        /// 仓库 
        /// </summary>
        public string ckid { get; set; }

        /// <summary>
        /// 货主 
        /// </summary>
        public string hzid { get; set; }

        /// <summary>
        /// 用户id
        /// </summary> 
        public string userid { get; set; }
    }

    /// <summary>
    /// GCRKWebClient fills this with JsonConvert, so XmlRoot plays no part on that path.
    /// stockbilllist is null when the key is absent and on every failure response the client
    /// builds, so check for null before iterating. Entries also derive from BaseResponse, so flag,
    /// code and message keys inside an entry bind to that entry.
    /// </summary>
    [XmlRoot("response")]
    public class GCRKGetStockPurBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// 收货计划单列表
        /// </summary> 
        public List<GCRKStockPurBillIdListInfo> stockbilllist { get; set; }
    }

    /// <summary>
    /// 收货计划列表
    /// </summary>
    public class GCRKStockPurBillIdListInfo : BaseResponse
    {
        /// <summary>
        ///  收货计划ID
        /// </summary> 
        public string billid { get; set; }

        /// <summary>
        /// 出库单号
        /// </summary> 
        public string origbillid { get; set; }

        /// <summary>
        /// 收货计划单日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 录入日期
        /// </summary> 
        public string createdate { get; set; }

        /// <summary>
        /// 录入员工
        /// </summary> 
        public string createemp { get; set; }

        /// <summary>
        /// 仓库
        /// </summary> 
        public string ckid { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname { get; set; }

        /// <summary>
        /// 货主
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
        /// 供应商
        /// </summary>
        public string provider { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string providername { get; set; }

        /// <summary>
        /// 计划SKU总数量
        /// </summary>
        public string planskutotalnum { get; set; }

        /// <summary>
        /// 计划整箱总数量
        /// </summary> 
        public string plancasetotalnum { get; set; }
    }



    /// <summary>
    /// 按SKU整箱扫描 - 获取单号信息
    /// </summary>
    [XmlRoot("request")]
    public class GCRKGetChooseBillIdListRequest : BaseRequest
    {
        /// <summary>
        ///  入库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 仓库
        /// </summary> 
        public string ckid { get; set; }

        /// <summary>
        /// 用户id
        /// </summary> 
        public string userid { get; set; }
    }

    /// <summary>
    /// 按SKU整箱扫描 - 返回单号信息
    /// </summary>
    [XmlRoot("response")]
    public class GCRKGetChooseBillIdListResponse : BaseResponse
    {
        /// <summary>
        /// 入库单号
        /// </summary>
        public string RuKubillid { get; set; }

        /// <summary>
        /// 计划数
        /// </summary>
        public string txtQtyPlan { get; set; }

        /// <summary>
        /// 已扫描数
        /// </summary>
        public string txtQtyScan { get; set; }

        /// <summary>
        /// 计划箱数
        /// </summary>
        public string boxPlan { get; set; }

        /// <summary>
        /// 已扫描箱数
        /// </summary>
        public string boxScan { get; set; }
    }


    /// <summary>
    /// 按SKU整箱扫描 - 扫描托盘（箱）
    /// </summary>
    [XmlRoot("request")]
    public class GCRKDoScanBySkuBoxRequest : BaseRequest
    {
        /// <summary>
        ///  入库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 出库单号
        /// </summary> 
        public string origbillid { get; set; }

        /// <summary>
        /// 用户id
        /// </summary> 
        public string userid { get; set; }

        /// <summary>
        /// 收货库位 
        /// </summary>
        public string shkw { get; set; }

        /// <summary>
        /// sku
        /// </summary> 
        public string sku { get; set; }

        /// <summary>
        /// 批次 
        /// </summary>
        public string batchcode { get; set; }

        /// <summary>
        /// 本箱数量 
        /// </summary>
        public int qty { get; set; }

        /// <summary> 
        /// 备注 
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 箱号
        /// </summary> 
        public string casecode { get; set; }

        /// <summary>
        /// 唯一码，可以存条码或者芯片号
        /// </summary> 
        public string unicode { get; set; }
    }

    /// <summary>
    /// 按SKU整箱扫描 - 返回信息
    /// </summary>
    [XmlRoot("response")]
    public class GCRKDoScanBySkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 计划数量
        /// </summary>
        public int qtyPlan { get; set; }

        /// <summary>
        /// 已扫描数量
        /// </summary>
        public int qtyScan { get; set; }

        /// <summary>
        /// 累计扫描总数量
        /// </summary>
        public int QtyAllScan { get; set; }

        /// <summary>
        /// 累计扫描总箱数
        /// </summary>
        public int BoxAllScan { get; set; }

        /// <summary>
        /// 最新收货SKU
        /// </summary>
        public string lastsku { get; set; }

        /// <summary>
        /// 款号
        /// </summary>
        public string style { get; set; }

        /// <summary>
        /// 款号名称
        /// </summary>
        public string stylename { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        public string clr { get; set; }

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string clrname { get; set; }

        /// <summary>
        /// 尺码
        /// </summary>
        public string size { get; set; }

        /// <summary>
        /// 尺码名称
        /// </summary>
        public string sizename { get; set; }
    }


    /// <summary>
    /// 完成
    /// </summary>
    [XmlRoot("request")]
    public class GCRKFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        ///  入库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 用户id
        /// </summary> 
        public string userid { get; set; }
    }

    /// <summary>
    /// 完成
    /// </summary>
    [XmlRoot("response")]
    public class GCRKFinishBillIdResponse : BaseResponse
    {
    }

    /// <summary>
    /// 显示差异
    /// </summary>
    [XmlRoot("request")]
    public class GCRKShowDiffListRequest : BaseRequest
    {
        /// <summary>
        ///  入库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 用户id
        /// </summary> 
        public string userid { get; set; }
    }

    /// <summary>
    /// On a failed call the client returns a new instance with only flag, code, message and
    /// InnerBody set, so difflist is null there. Test flag before reading difflist, and handle null
    /// as well as an empty list.
    /// </summary>
    [XmlRoot("response")]
    public class GCRKShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// 显示差异
        /// </summary> 
        public List<GCRKShowDiffInfo> difflist { get; set; }
    }

    /// <summary>
    /// 显示差异
    /// </summary>
    public class GCRKShowDiffInfo
    {
        /// <summary>
        /// No XML attributes here; each property name is the JSON key the reply must carry.
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// All quantities are strings and are shown as sent. Parse them before comparing, since in
        /// text order "10" comes before "9".
        /// </summary>
        public string qtyplan { get; set; }
        public string qtyin { get; set; }
        /// <summary>
        /// qtydiff is taken from the server as is; nothing here recomputes it from qtyplan and
        /// qtyin.
        /// </summary>
        public string qtydiff { get; set; }
        /// <summary>
        /// Code and display-name pairs, the same style, size and clr fields that
        /// GCRKDoScanBySkuBoxResponse returns for one scan.
        /// </summary>
        public string style { get; set; }
        public string stylename { get; set; }
        public string size { get; set; }
        public string sizename { get; set; }
        public string clr { get; set; }
        public string clrname { get; set; }
    }


    /// <summary>
    /// 显示差异箱码列表
    /// </summary>
    [XmlRoot("request")]
    public class GCRKShowDiffCaseListRequest : BaseRequest
    {
        /// <summary>
        ///  入库单号
        /// </summary>
        public string billid { get; set; }

        /// <summary>
        /// 用户id
        /// </summary> 
        public string userid { get; set; }
    }

    /// <summary>
    /// Same null rule as GCRKShowDiffListResponse: difflist stays null on a failed call. The
    /// property name matches the SKU diff list, but each item here is a case row whose counts are
    /// also strings.
    /// </summary>
    [XmlRoot("response")]
    public class GCRKShowDiffCaseListResponse : BaseResponse
    {
        /// <summary>
        /// 显示差异
        /// </summary> 
        public List<GCRKShowDiffCaseInfo> difflist { get; set; }
    }

    /// <summary>
    /// 显示差异
    /// </summary>
    public class GCRKShowDiffCaseInfo
    {
        /// <summary>
        /// 箱码
        /// </summary>
        public string casecode { get; set; }

        /// <summary>
        /// 计划箱数
        /// </summary>
        public string caseplan { get; set; }

        /// <summary>
        /// 收货箱数
        /// </summary>
        public string casein { get; set; }

        /// <summary>
        /// 差异箱数
        /// </summary>
        public string qcasediff { get; set; }
    }
}
