/*
 * Request and response shapes for the ZJYW calls made by ZJYWWebClient, plus row types used inside
 * list replies. Requests derive from BaseRequest and are posted as their InnerBody. Responses
 * derive from BaseResponse and are filled by Newtonsoft.Json, which matches keys to property names
 * ignoring case and skips keys with no property. Field types are mixed: most are strings, even
 * quantities, while some counts, flags and flowNo are int or bool. A parse therefore fails as a
 * whole when one of those gets a value that can't convert, and a missing key leaves null, 0 or
 * false.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;
using WMS.App.ApiClient;
using WMS.App.ApiClient.UserControl;

namespace WMS.App.ApiClient.KuNei.ZJYW
{
    #region 可选单据列表

    /// <summary>
    /// One bill row. It has no base class, so it carries no flag or message. qty is a string here,
    /// so it must be parsed before any arithmetic.
    /// </summary>
    public class ZJYWBillListInfo
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string billid
        {
            get;
            set;

        }
        /// <summary>
        /// 原单据类型
        /// </summary>
        public string origbilltype
        {
            get;
            set;

        }
        /// <summary>
        /// 原单据编码
        /// </summary>
        public string origbillid
        {
            get;
            set;

        }
        /// <summary>
        /// 单据时间
        /// </summary>
        public string billdate
        {
            get;
            set;

        }
        /// <summary>
        /// 制单时间
        /// </summary>
        public string createdate
        {
            get;
            set;

        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string createemp
        {
            get;
            set;

        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid
        {
            get;
            set;

        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string ckname
        {
            get;
            set;

        }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid
        {
            get;
            set;

        }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string hzname
        {
            get;
            set;

        }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get;
            set;

        }
        /// <summary>
        /// 数量
        /// </summary>
        public string qty
        {
            get;
            set;

        }
        /// <summary>
        /// I-new ,A-exist
        /// </summary>
        public string type
        {
            get;
            set;

        }
        

    }


    /// <summary>
    /// Posted under SelMoveLocDirectBillId; the reply is read into ZJYWDoSelBillIdResponse.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWDoSelBillIdRequest : BaseRequest
    {
        public string ckid
        {
            get;
            set;

        }
        public string hzid
        {
            get;
            set;

        }
        public string billid
        {
            get;
            set;

        }
        public string userid
        {
            get;
            set;

        }

    }

    /// <summary>
    /// Both fields are strings. A numeric scanqty in the reply is still read, because Newtonsoft
    /// converts the number to text.
    /// </summary>
    [XmlRootAttribute("response")]
    public class ZJYWDoSelBillIdResponse : BaseResponse
    {
        public string billid
        {
            get;
            set;

        }
        public string scanqty
        {
            get;
            set;

        }
    }
    
    #endregion

    #region  库内直接移位 扫描入库

    /// <summary>
    /// Posted under ScanOutInLoc. loctype is a string, so the caller sends the text 1 or 2 from its
    /// comment; nothing here rejects other values.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWDoScanOutInLocRequest : BaseRequest
    {
        public string ckid
        {
            get;
            set;

        }

        public string hzid
        {
            get;
            set;

        }
        
        public string userid
        {
            get;
            set;
        }
        /// <summary>
        /// 1——移入库位 2-移出库位
        /// </summary>
        public string loctype
        {
            get;
            set;

        }
        /// <summary>
        /// 库位码
        /// </summary>
        public string locstr
        {
            get;
            set;

        }
    }

    /// <summary>
    /// Reply to ScanOutInLoc; each of its three fields stays null when the reply lacks it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class ZJYWDoScanOutInLocResponse : BaseResponse
    {
        public string memo
        {
            get;
            set;
        }
        public string sku
        {
            get;
            set;

        }

        public string yrkw
        {
            get;
            set;

        }

    }

    #endregion

    #region  库内直接移位 箱条一体扫描入库
    /// <summary>
    /// Posted under ScanSkuBox. Unset fields hold their defaults: null for the strings, false for
    /// the three bools and 0 for flowNo.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWDoScanSkuBoxRequest : BaseRequest
    {
        public string ckid
        {
            get;
            set;

        }

        public string hzid
        {
            get;
            set;

        }

        public string billid
        {
            get;
            set;

        }
        public string userid
        {
            get;
            set;
        }

        /// <summary>
        /// outloc and inloc go along with inputValue; this is the only scan request here that
        /// carries both.
        /// </summary>
        public string outloc
        {
            get;
            set;

        }

        public string inloc
        {
            get;
            set;

        }

        /// <summary>
        /// 输入的类型 0 sku 1 casecode 2 sku+bc 3 case+bc
        /// </summary>
        public string inputType
        {
            get;
            set;

        }
        /// <summary>
        /// 输入箱码或者sku
        /// </summary>
        public string inputValue
        {
            get;
            set;

        }
        /// <summary>
        /// 批次码
        /// </summary>
        public string batchcode
        {
            get;
            set;

        }
        /// <summary>
        /// 数量
        /// </summary>
        public string qty
        {
            get;
            set;

        }
        /// <summary>
        /// 要输入的sku
        /// </summary>
        public string inputSku
        {
            get;
            set;

        }
        /// <summary>
        /// 1进行unicode 0不进行unicode
        /// </summary>
        public bool isUnicode
        {
            get;
            set;

        }
        /// <summary>
        /// 是否进行顺序unicode
        /// </summary>
        public bool isFollowUnicode
        {
            get;
            set;

        }
        /// <summary>
        /// Same int type as flowNo on ZJYWBHGetSugInfoForSkuResponse, so that value can be copied
        /// straight in; left unset it is 0.
        /// </summary>
        public int flowNo
        {
            get;
            set;

        }
        /// <summary>
        /// 存储类型
        /// </summary>
        public string dirId
        {
            get;
            set;

        }
        /// <summary>
        /// Defaults to false, like the other two bool flags.
        /// </summary>
        public bool zwyc
        {
            get;
            set;

        }

    }

    /// <summary>
    /// Reply to ScanSkuBox. qtyTotal is a string here, while ZJYWDetailInfoListResponse has an int
    /// QtyTotal. Because Newtonsoft ignores case, the same key fills either, but only the int one
    /// fails on non-numeric text.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class ZJYWDoScanSkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public string qtyTotal
        {
            get;
            set;

        }

        /// <summary>
        /// 入库库位已扫描数量
        /// </summary>
        public string yrkwHadScanQty
        {
            get;
            set;

        }
        /// <summary>
        /// 上一个SKU
        /// </summary>
        public string lastSku
        {
            get;
            set;

        }
        

    }

    #endregion

    /// <summary>
    /// Posted by ZJYWWebClient under ZJYWMethodEnum.ZDYWScanSkuBox despite its ZDYW prefix. It
    /// shares inputType, inputValue, batchcode and qty with ZJYWDoScanSkuBoxRequest, but it has no
    /// outloc or inloc, only yckw.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZDYWDoScanSkuBoxRequest : BaseRequest
    {
        public string billid
        {
            get;
            set;

        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string userid
        {
            get;
            set;

        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid
        {
            get;
            set;

        }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string hzid
        {
            get;
            set;

        }

        /// <summary>
        /// 输入的类型 0 sku 1 casecode 2 sku+bc 3 case+bc
        /// </summary>
        public string inputType
        {
            get;
            set;

        }
        /// <summary>
        /// 输入箱码或者sku
        /// </summary>
        public string inputValue
        {
            get;
            set;

        }
        /// <summary>
        /// 批次码
        /// </summary>
        public string batchcode
        {
            get;
            set;

        }
        /// <summary>
        /// 数量
        /// </summary>
        public string qty
        {
            get;
            set;

        }
        /// <summary>
        /// 快去缓存区事件：0扫描缓存区 1扫描快去的库位
        /// </summary>
        public string kq
        {
            get;
            set;

        }
        /// <summary>
        /// 移出库位
        /// </summary>
        public string yckw
        {
            get;
            set;

        }
    }


    /// <summary>
    /// Reply to ZDYWScanSkuBox; lastSku also appears, with the same type, on
    /// ZJYWDoScanSkuBoxResponse.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class ZDYWDoScanSkuBoxResponse : BaseResponse
    {
        /// <summary>
        /// 建议库位
        /// </summary>
        public string suggestLoc
        {
            get;
            set;

        }
        /// <summary>
        /// 上一个SKU
        /// </summary>
        public string lastSku
        {
            get;
            set;
        }

    }


    #region  完成按钮 将上一个SKU调整到库内

    /// <summary>
    /// Posted under CompleteBillId, with only billid and userid.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWDoCompleteRequest : BaseRequest
    {
        public string billid
        {
            get;
            set;

        }

        public string userid
        {
            get;
            set;

        }
    }

    /// <summary>
    /// Adds only memo to the base fields, and memo is null when the reply has none.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class ZJYWDoCompleteResponse : BaseResponse
    {
        public string memo
        {
            get;
            set;
        }
        
    }
    #endregion

    #region  库内直接移位 根据单据ID移动库存

    /// <summary>
    /// Posted under NewMoveLoc. It sends no bill id, and the billid field is the only thing the
    /// reply adds.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWDoNewMoveLocRequest : BaseRequest
    {
        public string ckid
        {
            get;
            set;

        }
        public string hzid
        {
            get;
            set;

        }
        public string userid
        {
            get;
            set;

        }

        public string memo
        {
            get;
            set;

        }
        /// <summary>
        /// Spelled pdaid here but pdaId on ZJYWDetailInfoListRequest.
        /// </summary>
        public string pdaid
        {
            get;
            set;

        }
        /// <summary>
        /// The only request field in this file typed as an object rather than a string, int or
        /// bool; its shape comes from GetYWtypeInfo in the UserControl namespace.
        /// </summary>
        public GetYWtypeInfo ywlx
        {
            get;
            set;

        }

    }

    /// <summary>
    /// Adds only billid to the base fields; billid is null if the reply lacks it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class ZJYWDoNewMoveLocResponse : BaseResponse
    {
        public string billid
        {
            get;
            set;
        }

    }
    #endregion

    #region 盒内直接移位-获取单据明细列表

    /// <summary>
    /// Posted under GetZJYWDetail. Its fields use billId and userId casing, while the other
    /// requests here use billid and userid.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWDetailInfoListRequest : BaseRequest
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string billId
        {
            get;
            set;

        }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string userId
        {
            get;
            set;

        }
        /// <summary>
        /// pda编码
        /// </summary>
        public string pdaId
        {
            get;
            set;

        }
        /// <summary>
        /// 业务类型 I-盒内直接移位 B-补货移位
        /// </summary>
        public string billType
        {
            get;
            set;

        }
        
    }

    /// <summary>
    /// Reply for GetZJYWDetail. QtyTotal is an int and defaults to 0, and detailList holds the
    /// rows.
    /// </summary>
    [XmlRootAttribute("response")]
    public class ZJYWDetailInfoListResponse :BaseResponse
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int QtyTotal
        {
            get;
            set;

        }

        /// <summary>
        /// Null rather than empty when the key is missing or null, so check it before iterating.
        /// </summary>
        public List<ZJYWDetialInfo> detailList
        {
            get;
            set;

        }
    }

    /// <summary>
    /// One detail row. outLoc, inLoc and qtyLoc are all strings, so qtyLoc needs parsing before
    /// counts can be compared.
    /// </summary>
    public class ZJYWDetialInfo
    {
        /// <summary>
        /// SKU
        /// </summary>
        public string sku
        {
            get;
            set;

        }
        /// <summary>
        /// 批次
        /// </summary>
        public string batchCode
        {
            get;
            set;

        }
        public string outLoc
        {
            get;
            set;

        }
        /// <summary>
        /// 已扫描库位
        /// </summary>
        public string inLoc
        {
            get;
            set;

        }

        /// <summary>
        /// 应扫描总数
        /// </summary>
        public string qtyLoc
        {
            get;
            set;

        }
    }
    #endregion

    #region 盒内直接移位BH-扫描SKU获取顶托建议信息

    /// <summary>
    /// Posted under BHGetSuggestInfoForSku. Every field is a string, and none is checked before
    /// sending.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZJYWBHGetSugInfoForSkuRequest : BaseRequest
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string billid
        {
            get;
            set;

        }

        /// <summary>
        /// 源单据编号
        /// </summary>
        public string origbillid
        {
            get;
            set;

        }


        /// <summary>
        /// 操作人员
        /// </summary>
        public string userid
        {
            get;
            set;

        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string ckid
        {
            get;
            set;

        }
        /// <summary>
        /// SKU为SKU ，其他为其他的URL
        /// </summary>
        public string methodType
        {
            get;
            set;

        }
        
    }

    /// <summary>
    /// A reply carrying one suggestion plus totals. The quantities and flowNo are int and isFinish
    /// is bool, so a missing key reads as 0 or false; isFinish false therefore also covers a reply
    /// that omits it.
    /// </summary>
    [XmlRootAttribute("response")]
    public class ZJYWBHGetSugInfoForSkuResponse : BaseResponse
    {
        /// <summary>
        /// 建议SKU
        /// </summary>
        public string sugsku
        {
            get;
            set;

        }
        /// <summary>
        /// 建议批次
        /// </summary>
        public string sugbatch
        {
            get;
            set;

        }
        /// <summary>
        /// 建议移出库位
        /// </summary>
        public string sugyckw
        {
            get;
            set;

        }
        /// <summary>
        /// 建议移入库位
        /// </summary>
        public string sugyrkw
        {
            get;
            set;

        }
        /// <summary>
        /// 建议数量
        /// </summary>
        public int sugqty
        {
            get;
            set;

        }
        /// <summary>
        /// 已扫描数量
        /// </summary>
        public int scanqty
        {
            get;
            set;

        }
        /// <summary>
        /// 应扫描总数量
        /// </summary>
        public int sugtotalqty
        {
            get;
            set;

        }
        /// <summary>
        /// 已扫描总数量
        /// </summary>
        public int scantotalqty
        {
            get;
            set;

        }

        /// <summary>
        /// 当前SKU是否已经扫描完成
        /// </summary>
        public bool isFinish
        {
            get;
            set;

        }

        /// <summary>
        /// 流程节点顺序，用于行级流程移位时候的流程顺序，保证行级是原来的顺序。
        /// </summary>
        public int flowNo
        {
            get;
            set;

        }

        /// <summary>
        /// Null when absent; each element is a ZJYWBHGetDiffListInfo.
        /// </summary>
        public List<ZJYWBHGetDiffListInfo> diffList
        {
            get;
            set;

        }

    }

    /// <summary>
    /// One row of diffList; its int counts default to 0 and sugyrkw to null.
    /// </summary>
    public class ZJYWBHGetDiffListInfo 
    {
        /// <summary>
        /// SKU
        /// </summary>
        public string sku
        {
            get;
            set;

        }
        /// <summary>
        /// An int, like the matching fields on the parent response, so text in the reply makes the
        /// whole parse fail.
        /// </summary>
        public int sugqty
        {
            get;
            set;

        }
        public int scanqty
        {
            get;
            set;

        }
        /// <summary>
        /// Same name and type as sugyrkw on ZJYWBHGetSugInfoForSkuResponse, so a row's value can be
        /// compared directly with the top-level suggestion.
        /// </summary>
        public string sugyrkw
        {
            get;
            set;

        }
    }
    #endregion


}
