/*
 * Declares the request and response shapes for the B2B return-to-warehouse outbound calls, all
 * nested inside B2BFHDataEntity. The calls cover listing bills for a warehouse, scanning an SKU or
 * box code against a bill, reading bill detail, listing the codes already scanned, and comparing
 * scanned against planned quantities. Every request derives from BaseRequest, every response
 * derives from BaseResponse, and the last four request types are all keyed by billId.
 * B2BFHWebClient posts a request's InnerBody and fills the matching response from the JSON reply
 * with Newtonsoft.Json, so property names here must match the reply's field names; Json.NET falls
 * back to a case-insensitive match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ChuKu.B2BFH
{
    /// <summary>
    /// B2B返仓Web服务实体类
    /// </summary>
    public class B2BFHDataEntity
    {
        /// <summary>
        /// 获取返仓出库单列表
        /// </summary>
        [XmlRoot("request")]
        public class B2BFHGetBillListRequest : BaseRequest
        {
            /// 仓库编号
            public string ckid { get; set; }
        }
        /// <summary>
        /// The XmlRoot name only matters to XML serialization; B2BFHWebClient reads this type from
        /// JSON, where Json.NET does not look at the attribute.
        /// </summary>
        [XmlRoot("response")]
        public class B2BFHGetBillListResponse : BaseResponse
        {
            /// <summary>
            /// There is no initializer, so if the reply has no billList field the property stays
            /// null rather than becoming an empty list.
            /// </summary>
            public List<B2BFHBillListInfo> billList{ get; set; }
        }
        public class B2BFHBillListInfo
        {
            /// <summary>
            /// This is declared as int, so a JSON null here makes Json.NET throw and the client
            /// turns the whole reply into a deserialization failure; a missing field leaves 0.
            /// </summary>
            public int SQtyPlan { get; set; }
            public int ZQtyPlan { get; set; }
            public string billid { get; set; }
            public string SyncBillId { get; set; }
            public string Memo { get; set; }
            public string HZID { get; set; }
            public string CustomerName { get; set; }
            /// <summary>
            /// BoxQty and SkuQtyIn are strings, unlike the two int counts above, so a caller must
            /// parse them before doing any arithmetic.
            /// </summary>
            public string BoxQty { get; set; }
            public string SkuQtyIn { get; set; }
        }

        /// <summary>
        /// B2B出库验证根据SKU码和箱码获取填充的值（箱码是外箱码、职场做处理）
        /// </summary>
        [XmlRoot("request")]
        public class B2BFHDoScanSkuBoxRequest : BaseRequest
        {
            /// <summary>
            /// 单据编号
            /// </summary>
            public string billId { get; set; }
            /// <summary>
            /// 下架库位编码
            /// </summary>
            public string locationCode { get; set; }
            /// <summary>
            /// 扫描出来的条码是否是箱码
            /// </summary>
            public bool isScanBox { get; set; }
            /// <summary>
            /// 扫描的条码
            /// </summary>
            public string inputValue { get; set; }
            /// <summary>
            /// 出库数量，扫描时也传1，保存时按个数传值
            /// </summary>
            public int qty { get; set; }
            /// <summary>
            /// 操作人
            /// </summary>
            public string userId { get; set; }
            /// <summary>
            /// 货主代码
            /// </summary>
            public String hzId { get; set; }
            /// <summary>
            /// 产品批次码（SKU扫描二维码时绑定的）
            /// </summary>
            public string batchCode { get; set; }
        }
        /// <summary>
        /// Only these five properties are read from the reply; Json.NET drops any other field by
        /// default, but it stays readable in the raw InnerBody.
        /// </summary>
        [XmlRoot("response")]
        public class B2BFHDoScanSkuBoxResponse : BaseResponse
        {
            /// <summary>
            /// 条码,如果是箱码则返回外箱码，否则返回SKU条码
            /// </summary>
            public string barCode { get; set; }
            /// <summary>
            /// 扫描数量
            /// </summary>
            public int scanCount { get; set; }
            /// <summary>
            /// 计划数量
            /// </summary>
            public int planCount { get; set; }
            /// <summary>
            /// 保存需要的拼接参数
            /// </summary>
            public string splitSaveParam { get; set; }
            /// <summary>
            /// 回填SKU
            /// </summary>
            public string returnSku { get; set; }
        }

        /// <summary>
        /// B2B返仓获取出库详情
        /// </summary>
        [XmlRoot("request")]
        public class B2BFHGetBatchOutDetailRequest : BaseRequest
        {
            /// <summary>
            /// 单据编号
            /// </summary>
            public string billId { get; set; }
        }
        /// <summary>
        /// Only ckid is mapped, so anything else the reply carries is reachable only through the
        /// raw InnerBody text.
        /// </summary>
        [XmlRoot("response")]
        public class B2BFHGetBatchOutDetailResponse : BaseResponse
        {
            /// <summary>
            /// 仓库编号
            /// </summary>
            public string ckid { get; set; }
        }

        /// <summary>
        /// B2B返仓列表获取已扫的条码情况
        /// </summary>
        [XmlRoot("request")]
        public class B2BFHBatchScanListRequest : BaseRequest
        {
            /// <summary>
            /// 单据编号
            /// </summary>
            public string billId { get; set; }
        }
        [XmlRoot("response")]
        public class B2BFHBatchScanListResponse : BaseResponse
        {
            /// <summary>
            /// This is null, not empty, when the reply omits scanList.
            /// </summary>
            public List<B2BFHBatchScanListInfo> scanList { get; set; }
        }
        public class B2BFHBatchScanListInfo
        {

            public string Sku { get; set; }
            public int QtyPlan { get; set; }
            public int QtyIn { get; set; }
            /// <summary>
            /// CaseBarcode is the only code field on a row; QtyPlan and QtyIn are ints and, like
            /// the other counts, reject a JSON null.
            /// </summary>
            public string CaseBarcode { get; set; }
        }

        /// <summary>
        /// 查看扫描SKU的数量与单据里SKU数量比较信息
        /// </summary>
        [XmlRoot("request")]
        public class B2BFHShowDiffInfoRequest : BaseRequest
        {
            /// <summary>
            /// 单据编号
            /// </summary>
            public string billId { get; set; }
        }
        [XmlRoot("response")]
        public class B2BFHShowDiffInfoResponse : BaseResponse
        {
            public List<B2BFHDiffListInfo> diffList { get; set; }
        }
        public class B2BFHDiffListInfo
        {
            public string Sku { get; set; }
            public int QtyPlan { get; set; }
            public int QtyIn { get; set; }
            /// <summary>
            /// DIFFCOUNT is taken as the server sends it; nothing here derives it from QtyPlan and
            /// QtyIn.
            /// </summary>
            public int DIFFCOUNT { get; set; }
        }
    }
}
