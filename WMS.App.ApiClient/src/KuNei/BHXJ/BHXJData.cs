/*
 * Request and response shapes for the BHXJ steps, grouped in numbered regions that each pair one
 * request type with one response type, plus item types for the two lists. Request types carry
 * XmlRoot("request") and response types carry XmlRoot("response"), so XmlSerializer names the root
 * element that way whatever the class is called, and each property becomes a child element under
 * its exact name. The bill list items of step 01 hold billid and locBillId; later requests carry
 * bill identifiers under the names billid, billId and locbillid. Responses 02, 05, 07 and 08 share
 * the sugsku, qtyplan, qtyloc and nextckkw fields, and all of them except 08 also carry
 * isGuaQiGoods.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.KuNei.BHXJ
{
    #region 01获取建议单单据清单
    [XmlRoot("request")]
    public class BHXJSuggestBillListRequest : BaseRequest
    {
        public string ckid { get; set; }
        public string hzid { get; set; }
        public string userid { get; set; }
        public string billtype { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJSuggestBillListResponse : BaseResponse
    {
        /// <summary>
        /// Both totals are strings, while each bill item's sugtotalnum is an int, so the totals
        /// must be parsed before any arithmetic.
        /// </summary>
        public string billcounttotal { get; set; }
        public string skucounttotal { get; set; }
        /// <summary>
        /// Without XmlArray or XmlElement attributes, XmlSerializer writes this as a sugbilllist
        /// element holding one BHXJSuggestBillListInfo element per bill, and omits it when the list
        /// is null.
        /// </summary>
        public List<BHXJSuggestBillListInfo> sugbilllist { get; set; }
    }

    public class BHXJSuggestBillListInfo
    {
        public string billid { get; set; }
        public string origbillid { get; set; }
        public string billdate { get; set; }
        public string createdate { get; set; }
        public string createemp { get; set; }
        public string ckid { get; set; }
        public string ckname { get; set; }
        public string hzid { get; set; }
        public string hzname { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// Spelled locBillId here, but locbillid in steps 02 and 03 and locbillId in steps 05, 07
        /// and 08; XmlSerializer matches element names case-sensitively, so these are distinct
        /// names on the wire.
        /// </summary>
        public string locBillId { get; set; }
        /// <summary>
        /// An int, so a missing element reads as 0 rather than null.
        /// </summary>
        public int sugtotalnum { get; set; }
        public string providerId { get; set; }
        public string providerName { get; set; }
        public string WHOutCode { get; set; }
        public string customerCode { get; set; }
        public string customerName { get; set; }
    }
    #endregion

    #region 02双扫自动换箱操作
    [XmlRoot("request")]
    public class BHXJDoScanbySkuBoxRequest : BaseRequest
    {
        public string billid { get; set; }
        public string locbillid { get; set; }
        public string userid { get; set; }
        public string sku { get; set; }
        public string jhkw { get; set; }
        public string destkw { get; set; }
        public string casecode { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// qty is an int and defaults to 0 when not set, unlike the string quantities in the
        /// responses.
        /// </summary>
        public int qty { get; set; }
        public string sugsku { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJDoScanbySkuBoxResponse : BaseResponse
    {
        public string locbillid { get; set; }
        public string sugsku { get; set; }
        public string qtyplan { get; set; }
        public string qtyloc { get; set; }
        public string qtylocSku { get; set; }
        public string nextckkw { get; set; }
        public bool isGuaQiGoods { get; set; }
    }
    #endregion

    #region 03单据拣货完成操作
    [XmlRoot("request")]
    public class BHXJFinishBillIdRequest : BaseRequest
    {
        public string billid { get; set; }
        public string locbillid { get; set; }
        public string userid { get; set; }
    }

    /// <summary>
    /// Declares no fields; the outcome of finishing a bill is carried only by the members inherited
    /// from BaseResponse.
    /// </summary>
    [XmlRoot("response")]
    public class BHXJFinishBillIdResponse : BaseResponse
    {
    }
    #endregion

    #region 04查看拣货完成明细
    [XmlRoot("request")]
    public class BHXJShowDiffListRequest : BaseRequest
    {
        public string billid { get; set; }
        public string userid { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJShowDiffListResponse : BaseResponse
    {
        public string finishtotalcount { get; set; }
        public string planqtytotalcount { get; set; }
        public string difftotalcount { get; set; }
        /// <summary>
        /// Each entry is one sku and batchcode row, even though the type name ends in List.
        /// </summary>
        public List<BHXJDiffInfoList> difflist { get; set; }
    }

    public class BHXJDiffInfoList
    {
        public string sku { get; set; }
        public string batchcode { get; set; }
        /// <summary>
        /// qtyplan, locqty and diffqty are kept as the text the server sends; nothing here derives
        /// diffqty from the other two.
        /// </summary>
        public string qtyplan { get; set; }
        public string locqty { get; set; }
        public string diffqty { get; set; }
        public string clr { get; set; }
        public string clrname { get; set; }
        public string size { get; set; }
        public string sizename { get; set; }
        public string style { get; set; }
        public string stylename { get; set; }
    }
    #endregion

    #region 05 GetSugInfo
    [XmlRoot("request")]
    public class BHXJGetSugInfoRequest : BaseRequest
    {
        public string billid { get; set; }
        public string jhkw { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJGetSugInfoResponse : BaseResponse
    {
        public string sugsku { get; set; }
        public string clr { get; set; }
        public string clrname { get; set; }
        public string size { get; set; }
        public string sizename { get; set; }
        public string style { get; set; }
        public string stylename { get; set; }
        public string qtyplan { get; set; }
        public string qtyloc { get; set; }
        public string nextckkw { get; set; }
        public string locbillId { get; set; }
        public bool isGuaQiGoods { get; set; }
    }
    #endregion

    #region 06执行上架
    [XmlRoot("request")]
    public class BHXJPickBillRequest : BaseRequest
    {
        /// <summary>
        /// Steps 06 to 08 use billId and userId with a capital I, where earlier steps use billid
        /// and userid.
        /// </summary>
        public string billId { get; set; }
        public string userId { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJPickBillResponse : BaseResponse
    {
    }
    #endregion

    #region 07点击收入挂起库位
    [XmlRoot("request")]
    public class BHXJGuaQiGoodsRequest : BaseRequest
    {
        public string billId { get; set; }
        /// <summary>
        /// The sug fields here are camelCase (sugSku), while the responses return sugsku, so the
        /// same value appears under different element names in the request and the response.
        /// </summary>
        public string sugLoc { get; set; }
        public string sugSku { get; set; }
        public string sugBatchCode { get; set; }
        public string userId { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJGuaQiGoodsResponse : BaseResponse
    {
        public string sugsku { get; set; }
        public string qtyplan { get; set; }
        public string qtyloc { get; set; }
        public string nextckkw { get; set; }
        public string locbillId { get; set; }
        public bool isGuaQiGoods { get; set; }
    }
    #endregion

    #region 08下一步库位
    [XmlRoot("request")]
    public class BHXJNextLocRequest : BaseRequest
    {
        public string billId { get; set; }
        public string sugLoc { get; set; }
        public string userId { get; set; }
    }

    [XmlRoot("response")]
    public class BHXJNextLocResponse : BaseResponse
    {
        /// <summary>
        /// Unlike the 02, 05 and 07 responses, this one has no isGuaQiGoods field.
        /// </summary>
        public string sugsku { get; set; }
        public string qtyplan { get; set; }
        public string qtyloc { get; set; }
        public string nextckkw { get; set; }
        public string locbillId { get; set; }
    }
    #endregion
}
