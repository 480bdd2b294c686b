/*
 * Declares the message shapes for three server calls: scanning a box, scanning a location, and
 * fetching the SHSJGetNotPurBillIdList bill list. Each request derives from BaseRequest and each
 * response from BaseResponse, so callers read the outcome from inherited members and the data from
 * the properties here. The types hold only auto-properties, and whatever serializer the calling
 * client uses fills them. Apart from the one Boolean and the list, every field is a string, so
 * numeric text such as quantities stays unparsed until a caller converts it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace WMS.App.ApiClient.ShouHuo.SHSJ
{
    /// <summary>
    /// 异常货箱上架
    /// </summary>
    public class SHSJScanBoxRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //箱号
        public String box { get; set; }

        //业务类型
        public String Params1ByOrgiBillType { get; set; }
    }
    /// <summary>
    /// Every field is a string, qty included, so a caller must parse the quantity itself and decide
    /// what to do when it is empty or not a number.
    /// </summary>
    public class SHSJScanBoxResponse : BaseResponse
    {
        //建议单
        public String sugBillId { get; set; }

        //单据
        public String locBillId { get; set; }

        //建议库位
        public String sugkw { get; set; }

        //SKU
        public String sku { get; set; }

        //商品名
        public String skuname { get; set; }

        //数量
        public String qty { get; set; }
        
        //货号
        public String skuhh { get; set; }

        //规格1
        public String gg1 { get; set; }

        //规格2
        public String gg2 { get; set; }
    }

    /// <summary>
    /// Its sku, locbillid and sugbillid share names, apart from letter case, with sku, locBillId
    /// and sugBillId in SHSJScanBoxResponse; it keeps ckid, hzid, userid and box from the box
    /// request but has no Params1ByOrgiBillType.
    /// </summary>
    public class SHSJScanKwRequest : BaseRequest
    {
        //功能模块编码
        public string dirid { get; set; }

        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }

        //箱号
        public String box { get; set; }

        /// <summary>
        /// 库位
        /// 扫描后返回的结果
        /// </summary>
        public String ckkw { get; set; }

        //SKU
        public String sku { get; set; }

        //单据
        public String locbillid { get; set; }

        //建议单
        public String sugbillid { get; set; }
    }
    /// <summary>
    /// IsNext is a plain bool, so a caller sees false whenever the deserializer never sets it.
    /// </summary>
    public class SHSJScanKwResponse : BaseResponse
    {
        /// <summary>
        /// 是否继续扫描
        /// true或false
        /// </summary>
        public Boolean IsNext { get; set; }
    }


    [XmlRoot("request")]
    public class SHSJGetNotPurBillIdListRequest : BaseRequest
    {
        //仓库
        public string ckid { get; set; }

        //集团
        public string hzid { get; set; }

        //操作员
        public string userid { get; set; }
    }

    /// <summary>
    /// The two totals are strings rather than numbers, and notbilllist is null, not empty, when the
    /// reply never sets it.
    /// </summary>
    [XmlRoot("response")]
    public class SHSJGetNotPurBillIdListResponse : BaseResponse
    {
        //送货单总数
        public string billcounttotal { get; set; }

        //SKU总数
        public string skucounttotal { get; set; }

        //送货单对象
        public List<SHSJNotPurBillIdListInfo> notbilllist { get; set; }
    }

    /// <summary>
    /// One row of notbilllist; its two plan totals are kept as strings, like every other field
    /// here.
    /// </summary>
    public class SHSJNotPurBillIdListInfo
    {
        //送货单
        public string billid { get; set; }

        //10位送货单
        public string syncbillid { get; set; }

        //收货日期
        public string billdate { get; set; }

        //建立日期
        public string createdate { get; set; }

        //建立人
        public string createemp { get; set; }

        //仓库码
        public string ckid { get; set; }

        //仓库名
        public string ckname { get; set; }

        //货主码
        public string hzid { get; set; }

        //货主名
        public string hzname { get; set; }

        //备注
        public string memo { get; set; }

        //单据SKU总数
        public string planskutotalnum { get; set; }

        //单据件数总数
        public string plancasetotalnum { get; set; }
    }
}
