using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.B2BTHRK
{
    /// <summary>
    /// Container only: the request and response types are nested, so outside code names them as
    /// B2BTHRKDataEntity.B2BTHRKGetBillIdListRequest and so on. XmlRoot affects only XmlSerializer,
    /// and JSON.NET ignores it. Types without it, such as B2BTHRKAddBillRequest and
    /// B2BTHRKDoSelectBillIdResponse, would be written by XmlSerializer under their class name
    /// rather than as request or response.
    /// </summary>
    public class B2BTHRKDataEntity
    {
        #region 查询出库单号
        /// <summary>
        /// 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class B2BTHRKGetBillIdListRequest : BaseRequest
        {
            /// <summary>
            /// 仓库ID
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
        /// 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class B2BTHRKGetBillIdListResponse : BaseResponse
        {
            /// <summary>
            /// 出库单集合
            /// </summary>
            public List<B2BTHRKBillIdListInfo> billlist { get; set; }
        }

        /// <summary>
        /// One entry of billlist. qty is an int, so if JSON.NET meets a null or non-numeric qty the
        /// whole reply fails to deserialize. A numeric string such as "3" is converted. billdate
        /// stays text and is not parsed as a date here.
        /// </summary>
        public class B2BTHRKBillIdListInfo
        {
            /// <summary>
            /// 出库单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 订单数量
            /// </summary>
            public int qty { get; set; }

            /// <summary>
            /// 仓库
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 仓库名称
            /// </summary>
            public string ckname { get; set; }

            /// <summary>
            /// OrigWHid
            /// </summary>
            public string OrigWHid { get; set; }

            /// <summary>
            /// 退货仓库
            /// </summary>
            public string WHName { get; set; }

            /// <summary>
            /// 货主
            /// </summary>
            public string hzid { get; set; }

            /// <summary>
            /// 货主名称
            /// </summary>
            public string hzname { get; set; }

            /// <summary>
            /// 客户代码
            /// </summary>
            public string customerCode { get; set; }

            /// <summary>
            /// 客户姓名
            /// </summary>
            public string customerName { get; set; }

            /// <summary>
            /// 单据日期
            /// </summary>
            public string billdate { get; set; }

            /// <summary>
            /// 录入员工
            /// </summary>
            public string createEmp { get; set; }

            /// <summary>
            /// 录入员工
            /// </summary>
            public string createEmpName { get; set; }

            /// <summary>
            /// 备注
            /// </summary>
            public string memo { get; set; }
        }
        #endregion

        #region 新建零售出库单
        /// <summary>
        /// xml 请求参数
        /// </summary>
        public class B2BTHRKAddBillRequest : BaseRequest
        {
            /// <summary>
            /// 仓库
            /// </summary>
            public string ckid { get; set; }

            /// <summary>
            /// 入库类型 (订单退货)
            /// </summary>
            public string inouttype { get; set; }

            /// <summary>
            /// 原入库库房
            /// </summary>
            public string origWHid { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 货主
            /// </summary>
            public string hzid { get; set; }

            /// <summary>
            /// 客户代码
            /// </summary>
            public string customerCode { get; set; }

            /// <summary>
            /// 客户名字
            /// </summary>
            public string customerName { get; set; }

            /// <summary>
            /// 备注
            /// </summary>
            public string memo { get; set; }
        }

        /// <summary>
        ///  xml 返回接口数据对象
        /// </summary>
        public class B2BTHRKAddBillResponse : BaseResponse
        {

            /// <summary>
            /// 零售出库单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 检查库位
            /// </summary>
            public string ckkw { get; set; }
        }
        #endregion

        #region 选择出库单
        /// <summary>
        ///  xml 请求参数
        /// </summary>
        public class B2BTHRKDoSelectBillIdRequest : BaseRequest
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
            /// 单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }
        }


        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        public class B2BTHRKDoSelectBillIdResponse : BaseResponse
        {
            /// <summary>
            /// 检查库位
            /// </summary>
            public string ckkw { get; set; }

            /// <summary>
            /// 是否固定检货库位
            /// </summary>
            public bool fixCkkw { get; set; }
        }
        #endregion

        #region 扫码
        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class B2BTHRKDoScanBySkuBoxRequest : BaseRequest
        {
            /// <summary>
            /// 零售出库单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 仓库
            /// </summary>
            public string CKID { get; set; }

            /// <summary>
            /// 货主
            /// </summary>
            public string HZID { get; set; }

            /// <summary>
            /// 客户代码
            /// </summary>
            public string CustomerCode { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 检查库位
            /// </summary>
            public string ckkw { get; set; }

            /// <summary>
            /// SKU / EAN
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 批次号
            /// </summary>
            public string batchcode { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int qty { get; set; }

            /// <summary>
            /// 是否激活唯一码明细
            /// </summary>
            public bool isUnicode { get; set; }
            /// <summary>
            /// 是否激活跟随唯一码记录主表
            /// </summary>
            public bool isFollowUnicode { get; set; }

            /// <summary>
            /// 唯一码
            /// </summary>
            public string uniCode { get; set; }
        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class B2BTHRKDoScanBySkuBoxResponse : BaseResponse
        {
            /// <summary>
            /// 最新扫码SKU
            /// </summary>
            public string lastSku { get; set; }

            /// <summary>
            /// 已收数量
            /// </summary>
            public int qtyScan { get; set; }
        }
        #endregion

        #region 完成
        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class B2BTHRKFinishBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 零售出库单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }
        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class B2BTHRKFinishBillIdResponse : BaseResponse
        {
        }

        #endregion

        #region 显示差异列表
        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class B2BTHRKShowDiffListRequest : BaseRequest
        {
            /// <summary>
            /// 零售出库单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }
        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class B2BTHRKShowDiffListResponse : BaseResponse
        {
            /// <summary>
            /// 总收货数
            /// </summary>
            public string qtyintotal { get; set; }

            /// <summary>
            /// 单位差异数据集
            /// </summary>
            public List<B2BTHRKShowDiffInfo> difflist { get; set; }

        }

        /// <summary>
        /// One line of difflist, keyed by sku and batchcode. qtyin is an int while the response's
        /// qtyintotal is a string. A sum of the list is therefore numeric, and the server total
        /// must be parsed before the two are compared.
        /// </summary>
        public class B2BTHRKShowDiffInfo
        {
            /// <summary>
            /// SKU
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 批次
            /// </summary>
            public string batchcode { get; set; }

            /// <summary>
            /// 已收数量
            /// </summary>
            public int qtyin { get; set; }
        }
        #endregion
    }
}
