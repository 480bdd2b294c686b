/*
 * Request and response shapes for a chain of KNBH calls: listing bills, searching QH rows,
 * creating a BH bill from those rows, running the BH operation, then fetching suggestions,
 * scanning, moving to the next location, searching on a location and finishing. Each request
 * derives from BaseRequest and each response from BaseResponse. The XmlRoot attributes name their
 * root elements request and response for XmlSerializer. Steps link through fields of matching
 * names: KNBHDoSearchQHInfo rows come back from the search and go out again in
 * KNBHAddBHBillRequest, and the xjBillId and sjBillId that KNBHDoBHOperationResponse returns have
 * same-named fields in the later requests.
 */
using System.Collections.Generic;
using ComService;
using System.Xml.Serialization;
using Newtonsoft.Json;
using WMS.AppData.Services.BizApiSrv;
using WMS.APP.Core;
using WMS.APP.Toos;
using WMS.AppData.Repository;
using WMS.AppData.Entitys;

namespace WMS.App.ApiClient.KuNei.KNBH
{
    /// <summary>
    /// XmlSerializer writes each public property as an element named exactly like the property, so
    /// renaming or recasing one (CKID and HZID here, ckId and hzId in the other requests) changes
    /// the element name on the wire.
    /// </summary>
    [XmlRoot("request")]
    public class KNBHBillListRequest : BaseRequest
    {
        public string CKID { get; set; }
        public string HZID { get; set; }
        public string userId { get; set; }
        public string billType { get; set; }
        public bool isLockStock { get; set; }
    }

    [XmlRoot("response")]
    public class KNBHBillListResponse : BaseResponse
    {

        /// <summary>
        /// Both totals are strings rather than numbers, so callers parse them before doing any
        /// arithmetic.
        /// </summary>
        public string billCountTotal { get; set; }
        public string skuCountTotal { get; set; }
        public List<KNBHBillListInfo> sugBillList { get; set; }
    }
    public class KNBHBillListInfo
    {
        public string billId { get; set; }
        public string origBillId { get; set; }
        public string billDate { get; set; }
        public string createDate { get; set; }
        public string createEmp { get; set; }
        public string CKID { get; set; }
        public string CKName { get; set; }
        public string HZID { get; set; }
        public string HZName { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// sugTotalNum is an int, unlike the string totals on the enclosing response.
        /// </summary>
        public int sugTotalNum { get; set; }
        public string status { get; set; }
        public string statusName { get; set; }
        public string createEmpName { get; set; }
        public string pickEmp { get; set; }
        public string pickEmpName { get; set; }
    }

    [XmlRoot("request")]
    public class KNBHDoSearchQHListRequest : BaseRequest
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public List<string> origWHArea { get; set; }
        public List<string> destWHArea { get; set; }
        public string sku { get; set; }
        public string whLoc { get; set; }
        public int qty { get; set; }
        public bool isBatch { get; set; }
        public bool wASysresult { get; set; }
        public bool isShowAll { get; set; }
    }


    [XmlRoot("response")]
    public class KNBHDoSearchQHListResponse : BaseResponse
    {
        public List<KNBHDoSearchQHInfo> qhList { get; set; }
    }
    /// <summary>
    /// One row of QH search results; the same type is sent back in KNBHAddBHBillRequest.qhList, so
    /// adding or renaming a field here changes both the search reply and the bill-creation request.
    /// Every quantity here, from qty to qtyBuHuo, is a string, while the search request's qty is an
    /// int.
    /// </summary>
    public class KNBHDoSearchQHInfo
    {
        public string destWhLoc { get; set; }
        public string sku { get; set; }
        public string batchCode { get; set; }
        public string qty { get; set; }
        public string qtyValid { get; set; }
        public string stockMin { get; set; }
        public string stockMax { get; set; }
        public string qtyReplenishIn { get; set; }
        public string qtyBuHuo { get; set; }
        public string IsSkuBatch { get; set; }
    }



    [XmlRoot("request")]
    public class KNBHAddBHBillRequest : BaseRequest
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public List<string> origWHArea { get; set; }
        public bool isBatch { get; set; }
        /// <summary>
        /// Holds rows of the same type that KNBHDoSearchQHListResponse returns, so search results
        /// can be posted back without conversion.
        /// </summary>
        public List<KNBHDoSearchQHInfo> qhList { get; set; }
        public string Ex1 { get; set; }
        public string strategyID { get; set; }
    }

    [XmlRoot("response")]
    public class KNBHAddBHBillResponse : BaseResponse
    {
        public string billId { get; set; }
    }

    [XmlRoot("request")]
    public class KNBHDoBHOperationRequest : BaseRequest
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public string billId { get; set; }
        public bool isLockStock { get; set; }
    }

    /// <summary>
    /// Returns xjBillId and sjBillId, whose names match fields of the suggestion, scan,
    /// next-location and search-on-location requests, alongside the xjjy and sjjy ids. status,
    /// xjStatus and sjStatus are ints, so they read 0 whenever the reply leaves them out.
    /// </summary>
    [XmlRoot("response")]
    public class KNBHDoBHOperationResponse : BaseResponse
    {
        public string ckId { get; set; }
        public string hzId { get; set; }
        public int status { get; set; }
        public string xjjyBillId { get; set; }
        public string xjBillId { get; set; }
        public string sjjyBillId { get; set; }
        public string sjBillId { get; set; }
        public int xjStatus { get; set; }
        public int sjStatus { get; set; }
        public string jhkw { get; set; }
    }

    [XmlRoot("request")]
    public class KNBHGetSugInfoRequest : BaseRequest
    {
        public string bhBillId { get; set; }
        public string xjBillId { get; set; }
        public string sjBillId { get; set; }
        public string opType { get; set; }
    }

    /// <summary>
    /// Its fields match BHDoNextLocResponse one for one, with every quantity as a string and
    /// isGuaQi as the only bool.
    /// </summary>
    [XmlRoot("response")]
    public class KNBHGetSugInfoResponse : BaseResponse
    {

        public string QtyTotal { get; set; }
        public string scanQty { get; set; }
        public string scanSku { get; set; }
        public string sugLoc { get; set; }
        public string sugSku { get; set; }
        public string sugQty { get; set; }
        public bool isGuaQi { get; set; }

    }
    
    [XmlRoot("request")]
    public class BHSkuScanRequest : BaseRequest
    {
        public string bhBillId { get; set; }
        public string locBillId { get; set; }
        public string xjBillId { get; set; }
        public string sjBillId { get; set; }
        public string location { get; set; }
        public string sku { get; set; }
        public string batchCode { get; set; }
        /// <summary>
        /// qtyTotal and qty are ints here but come back as strings in BHSkuScanResponse.
        /// </summary>
        public int qtyTotal { get; set; }
        public int qty { get; set; }
        public bool scanType { get; set; }
        public string userId { get; set; }
        public string pdaId { get; set; }
        public string billType { get; set; }

    }

    [XmlRoot("response")]
    public class BHSkuScanResponse : BaseResponse
    {
        public string sku { get; set; }
        public string batchCode { get; set; }
        public string qtyTotal { get; set; }
        public string qtyLoc { get; set; }
    }

    [XmlRoot("request")]
    public class BHFinishBillIdRequest : BaseRequest
    {
        public string bhBillId { get; set; }
        public string locBillId { get; set; }
        public string ckId { get; set; }
        public string hzId { get; set; }
        public string userId { get; set; }
        public string pdaId { get; set; }
        public string billType { get; set; }

    }

    /// <summary>
    /// Declares no members of its own, so the whole outcome is whatever BaseResponse carries.
    /// </summary>
    [XmlRoot("response")]
    public class BHFinishBillIdResponse : BaseResponse
    {
    }

    [XmlRoot("request")]
    public class BHDoNextLocRequest : BaseRequest
    {
        public string bhBillId { get; set; }
        public string xjBillId { get; set; }
        public string sugSku { get; set; }
        public string sugLoc { get; set; }

    }

    [XmlRoot("response")]
    public class BHDoNextLocResponse : BaseResponse
    {

        public string QtyTotal { get; set; }
        public string scanQty { get; set; }
        public string scanSku { get; set; }
        public string sugLoc { get; set; }
        public string sugSku { get; set; }
        public string sugQty { get; set; }
        public bool isGuaQi { get; set; }
    }

    [XmlRoot("request")]
    public class BHDoSearchOnLocRequest : BaseRequest
    {
        public string bhBillId { get; set; }
        public string xjBillId { get; set; }
        public string sjBillId { get; set; }
        public string querySku { get; set; }

    }

    /// <summary>
    /// Mixes string sug fields with the int xjQty, sjQtyTotal and skuSJQty, so only the last three
    /// can be used as numbers without parsing.
    /// </summary>
    [XmlRoot("response")]
    public class BHDoSearchOnLocResponse : BaseResponse
    {
        public string sugLoc { get; set; }
        public string sugSku { get; set; }
        public string sugQty { get; set; }
        public int xjQty { get; set; }
        public int sjQtyTotal { get; set; }
        public int skuSJQty { get; set; }
    }
}
