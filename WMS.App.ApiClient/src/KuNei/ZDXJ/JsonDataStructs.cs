/*
 * Request and response shapes for the ZDXJ calls. Each request derives from BaseRequest and is
 * sent by a ZDXJWebClient.Execute overload, which posts its InnerBody. Each response derives from
 * BaseResponse and is filled by Newtonsoft.Json from the reply text. Newtonsoft matches JSON keys
 * to these property names without regard to case, and no JsonProperty attributes are used, so
 * renaming a property leaves it at its default after parsing. The XmlRoot names apply only when an
 * object goes through XmlSerializer.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;
using WMS.APP.Core;
using WMS.App.ApiClient;


namespace WMS.App.ApiClient.KuNei.ZDXJ
{
    #region  建议单据列表
    /// <summary>
    /// Sent by the ZDXJSuggestBillListRequest overload of ZDXJWebClient.Execute under
    /// GetSuggestBillIdList. Every field is a string, so the caller must format any numeric id
    /// itself.
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZDXJSuggestBillListRequest : BaseRequest
    {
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
        /// 操作员ID
        /// </summary>
        public string userid
        {
            get;
            set;

        }
        /// <summary>
        /// 拣货or播种员
        /// </summary>
        public string staffId
        {
            get;
            set;

        }
        /// <summary>
        /// Nothing in this class limits its values; whatever the caller sets goes out with the
        /// request.
        /// </summary>
        public string billtype
        {
            get;
            set;

        }
    }

    /// <summary>
    /// Both totals are strings. A JSON number for either still parses, because Newtonsoft converts
    /// it to its text, and a missing key leaves null.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("response")]
    public class ZDXJSuggestBillListResponse : BaseResponse
    {
        /// <summary>
        /// 单据数
        /// </summary>
        public string billcounttotal
        {
            get;
            set;

        }
        /// <summary>
        /// sku 数
        /// </summary>
        public string skucounttotal
        {
            get;
            set;

        }

        /// <summary>
        /// Stays null rather than empty when the reply lacks this key or sends null, so check it
        /// before iterating; each element becomes a ZDXJSuggestBillListInfo.
        /// </summary>
        public List<ZDXJSuggestBillListInfo> sugbilllist
        {
            get;
            set;

        }

    }

    /// <summary>
    /// One bill row inside sugbilllist. It has no base class, so it carries no flag, code or
    /// message of its own; those live only on the enclosing response.
    /// </summary>
    public class ZDXJSuggestBillListInfo
    {
        public string billid
        {
            get;
            set;

        }
        public string origbillid
        {
            get;
            set;

        }
        public string billdate
        {
            get;
            set;

        }
        public string createdate
        {
            get;
            set;

        }
        public string createemp
        {
            get;
            set;

        }
        public string ckid
        {
            get;
            set;

        }
        public string ckname
        {
            get;
            set;

        }
        public string hzid
        {
            get;
            set;

        }
        public string hzname
        {
            get;
            set;

        }
        public string memo
        {
            get;
            set;

        }
        public string locBillId
        {
            get;
            set;

        }
        /// <summary>
        /// The only non-string field in the row. A missing key leaves 0 and the text 12 converts to
        /// 12. A value Newtonsoft can't convert, such as the text abc, makes the whole parse throw,
        /// and the client then returns a failure for the entire list.
        /// </summary>
        public int sugtotalnum
        {
            get;
            set;

        }
        public string providerId
        {
            get;
            set;

        }
        public string providerName
        {
            get;
            set;

        }
        /// <summary>
        /// 出库单号
        /// </summary>
        public string WHOutCode
        {
            get;
            set;
        }
        /// <summary>
        /// 拣选员
        /// </summary>
        public string PickUser
        {
            get;
            set;
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string customerCode
        {
            get;
            set;

        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName
        {
            get;
            set;

        }
        /// <summary>
        /// 同步号
        /// </summary>
        public string SyncBillId
        {
            get;
            set;
        }
        /// <summary>
        /// 平台编号
        /// </summary>
        public string PlatCode
        {
            get;
            set;
        }
        /// <summary>
        /// 平台名称
        /// </summary>
        public string PlatName
        {
            get;
            set;
        }
        /// <summary>
        /// 集货区编号
        /// </summary>
        public string JHCode
        {
            get;
            set;
        }
        /// <summary>
        /// 集货区名称
        /// </summary>
        public string JHName
        {
            get;
            set;
        }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string BillAttributeName
        {
            get;
            set;
        }
    }
    #endregion
    #region 华东周转箱扫描

    /// <summary>
    /// 华东周转箱扫描
    /// </summary>
    [XmlRootAttribute("request")]
    public class ZDXJDoScanbySkuBoxRequest : BaseRequest
    {
        /// <summary>
        /// Request for a box or SKU scan, posted by the ZDXJDoScanbySkuBoxRequest overload under
        /// ScanKwbySkuBox. Every field but qty is a string.
        /// </summary>
        public string billid
        {
            get;
            set;

        }
        public string locbillid
        {
            get;
            set;

        }
        public string userid
        {
            get;
            set;

        }
        public string sku
        {
            get;
            set;

        }
        public string jhkw
        {
            get;
            set;

        }
        public string destkw
        {
            get;
            set;

        }
        public string casecode
        {
            get;
            set;

        }
        public string batchcode
        {
            get;
            set;

        }
        /// <summary>
        /// An int, so an unset request holds 0 rather than null; set it before posting.
        /// </summary>
        public int qty
        {
            get;
            set;

        }
        /// <summary>
        /// 建议SKU
        /// </summary>
        public string sugsku
        {
            get;
            set;

        }
        public string dirid
        {
            get;
            set;

        }
    }
    #endregion
}
