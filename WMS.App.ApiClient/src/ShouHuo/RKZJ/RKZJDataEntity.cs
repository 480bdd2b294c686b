using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WMS.App.ApiClient.ShouHuo.RKZJ
{
    /// <summary>
    /// Container for nested request and response types, referenced as
    /// RKZJDataEntity.RKZJDoScanBillIdRequest and so on. The XmlRoot and XmlElement attributes,
    /// including the Code and Name element names on RKZJTDefQCListInfo, apply to XmlSerializer
    /// only. Under XmlSerializer, billId and billid, or checktype and Checktype, are distinct
    /// element names. JSON.NET's default matching ignores case and binds either spelling.
    /// RKZJDoScanSkuRequest sends qty as a string, unlike the int quantities of the other scan
    /// requests.
    /// </summary>
    public class RKZJDataEntity
    {
        #region 1、单号识别

        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class RKZJDoScanBillIdRequest : BaseRequest
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 商检单号
            /// </summary>
            public string origbillid { get; set; }

            /// <summary>
            /// 业务类型
            /// </summary>
            public string checktype { get; set; }
        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class RKZJDoScanBillIdResponse : BaseResponse
        {
            /// <summary>
            ///  出库单号
            /// </summary>
            public string origbillid { get; set; }

            /// <summary>
            ///  入库单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            ///  用户ID
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            ///  检查库位
            /// </summary>
            public string ckkw { get; set; }

            /// <summary>
            ///  供应商
            /// </summary>
            public string GYS { get; set; }

            /// <summary>
            ///  业务类型
            /// </summary>
            public string Checktype { get; set; }

            /// <summary>
            /// 检查库位集合
            /// </summary>
            public List<RKZJTDefQCListInfo> QClist { get; set; }
        }

        /// <summary>
        /// 检查库位目录
        /// </summary>
        [Serializable]
        [XmlRoot(ElementName = "RKZJTDefQCListInfo")]
        public class RKZJTDefQCListInfo
        {
            /// <summary>
            /// 库位代码
            /// </summary>
            [XmlElement(ElementName = "Code")]
            public string code { get; set; }

            /// <summary>
            /// 库位名称
            /// </summary>
            [XmlElement(ElementName = "Name")]
            public string name { get; set; }
        }


        #endregion 1、单号识别

        #region 2、出库单信息 

        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class RKZJDoGetBillIdListRequest : BaseRequest
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public string userid { get; set; }

        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class RKZJDoGetBillIdListResponse : BaseResponse
        {
            /// <summary>
            /// 出库单集合
            /// </summary>
            public List<RKZJTbillListInfo> billlist { get; set; }
        }

        /// <summary>
        /// Every field is a string, so JSON.NET accepts a numeric or text value, and a missing key
        /// leaves null instead of failing the whole reply. checkdate is not parsed as a date.
        /// </summary>
        public class RKZJTbillListInfo
        {
            /// <summary>
            /// 唯一单号
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 订单号
            /// </summary>
            public string origbillid { get; set; }

            /// <summary>
            /// 平台单据号
            /// </summary>
            public string notebillid { get; set; }

            /// <summary>
            /// 库房
            /// </summary>
            public string ck { get; set; }

            /// <summary>
            /// 货主
            /// </summary>
            public string hz { get; set; }

            /// <summary>
            /// 供应商
            /// </summary>
            public string gys { get; set; }

            /// <summary>
            /// 同步单据id
            /// </summary>
            public string syncbillid { get; set; }

            /// <summary>
            /// 检查日期
            /// </summary>
            public string checkdate { get; set; }

            /// <summary>
            ///  检查人
            /// </summary>
            public string checkemp { get; set; }

            /// <summary>
            ///备注
            /// </summary>
            public string memo { get; set; }

            /// <summary>
            /// 业务类型
            /// </summary>
            public string checktype { get; set; }

        }

        #endregion 2、出库单信息

        #region 3、SKU商品校验

        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class RKZJDoScanSkuRequest : BaseRequest
        {
            /// <summary>
            /// 入库单id
            /// </summary>
            public string billid { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 扫描数量
            /// </summary>
            public string qty { get; set; }

            /// <summary>
            /// 出库单号
            /// </summary>
            public string origbillid { get; set; }

            /// <summary>
            /// 原始SKU
            /// </summary>
            public string origsku { get; set; }

            /// <summary>
            /// SKU
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 供应商
            /// </summary>
            public string gys { get; set; }

            /// <summary>
            /// 品质状态
            /// </summary>
            public string qcresult { get; set; }

            /// <summary>
            /// 业务类型
            /// </summary>
            public string checktype { get; set; }
            /// <summary>
            /// 是否激活唯一码明细
            /// </summary>
            public bool isUnicode { get; set; }
            /// <summary>
            /// 是否激活跟随唯一码记录主表
            /// </summary>
            public bool isFollowUnicode { get; set; }

        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class RKZJDoScanSkuResponse : BaseResponse
        {
            /// <summary>
            /// SKU
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 款号
            /// </summary>
            public string stylename { get; set; }

            /// <summary>
            /// 颜色
            /// </summary>
            public string clrname { get; set; }

            /// <summary>
            /// 尺码
            /// </summary>
            public string sizename { get; set; }

            /// <summary>
            /// 入库数
            /// </summary>
            public string rkqty { get; set; }

            /// <summary>
            /// 正品数
            /// </summary>
            public string zpqty { get; set; }

            /// <summary>
            /// 残品数
            /// </summary>
            public string cpqty { get; set; }

            /// <summary>
            /// 累计入库数
            /// </summary>
            public string allrkqty { get; set; }

            /// <summary>
            /// 累计正品数
            /// </summary>
            public string allzpqty { get; set; }

            /// <summary>
            /// 累计残品数
            /// </summary>
            public string allcpqty { get; set; }

        }

        #endregion 3、SKU商品校验

        #region 4、查看差异

        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class RKZJDoShowDiffRequest : BaseRequest
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 商检单号
            /// </summary>
            public string origbillid { get; set; }
        }

        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class RKZJDoShowDiffResponse : BaseResponse
        {
            /// <summary>
            /// 出库单号
            /// </summary>
            public string origbillid { get; set; }

            /// <summary>
            /// 入库单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }


            /// <summary>
            /// 检查项目列表
            /// </summary>
            public List<RKZJShowDiffInfo> difflist { get; set; }
        }

        /// <summary>
        /// Counts are strings as sent. Parse them before any arithmetic or comparison, since "9"
        /// sorts after "10" as text. Nothing here checks qtydiff against qtyplan, qtyzp and qtycp.
        /// </summary>
        public class RKZJShowDiffInfo
        {
            /// <summary>
            /// SKU
            /// </summary>
            public string sku { get; set; }

            /// <summary>
            /// 合格数
            /// </summary>
            public string qtyzp { get; set; }

            /// <summary>
            /// 残品数
            /// </summary>
            public string qtycp { get; set; }

            /// <summary>
            /// 差异数
            /// </summary>
            public string qtydiff { get; set; }

            /// <summary>
            /// 计划数
            /// </summary>
            public string qtyplan { get; set; }
        }

        #endregion 4、查看差异

        #region 5、检货完成

        /// <summary>
        /// xml 请求参数
        /// </summary>
        [XmlRoot("request")]
        public class RKZJDoFinishBillRequest : BaseRequest
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public string userid { get; set; }

            /// <summary>
            /// 单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 商检单号
            /// </summary>
            public string origbillid { get; set; }
        }


        /// <summary>
        /// xml 返回接口数据对象
        /// </summary>
        [XmlRoot("response")]
        public class RKZJDoFinishBillResponse : BaseResponse
        {
            /// <summary>
            /// 入库单号
            /// </summary>
            public string origbillid { get; set; }

            /// <summary>
            /// 出库单号
            /// </summary>
            public string billId { get; set; }

            /// <summary>
            /// 用户ID
            /// </summary>
            public string userid { get; set; }
        }

        #endregion 5、检货完成 
    }
}
