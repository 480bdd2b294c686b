using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace WMS.App.ApiClient.ShouHuo.VELLANEX
{
    /// <summary>
    /// Container only: the request and response types are nested, so callers name them as
    /// VELLANEXDataEntity.TypeName. The constructor does nothing.
    /// </summary>
    public class VELLANEXDataEntity
    {
        public VELLANEXDataEntity()
        {

        }


        /// <summary>
        /// Root name applies only under XmlSerializer; some nested types here carry it and some do
        /// not.
        /// </summary>
        [XmlRootAttribute("request")]
        public class VELLANEXGetNotPurBillIdListRequest : BaseRequest
        {
            public string ckid { get; set; }     //** 物流中心编码 
            public string hzid { get; set; }     //** 收货口岸 
            public string userid { get; set; }     //** 操作人员
        }

        [XmlRootAttribute("response")]
        public class VELLANEXGetNotPurBillIdListResponse : BaseResponse
        {
            public string billcounttotal { get; set; } //缇擃电动拣货 - 待发货列表单据总数
            public string skucounttotal { get; set; } //缇擃电动拣货 - 面单总数
            /// <summary>
            /// Null, not empty, when the response omits it.
            /// </summary>
            public List<VELLANEXNotPurBillIdListInfo> notebilllist { get; set; } //缇擃电动拣货 - 待发货列表信息集合
        }
        /// <summary>
        /// 缇擃电动拣货 - 待发货列表信息
        /// </summary>
        public class VELLANEXNotPurBillIdListInfo
        {
            public string billid { get; set; }             //缇擃电动拣货 - 面单ID
            public string syncbillid { get; set; }         //缇擃电动拣货 - 集货面单ID
            public string billdate { get; set; }           //缇擃电动拣货 - 单据时间
            public string createdate { get; set; }         //缇擃电动拣货 - 建单时间
            public string createemp { get; set; }          //缇擃电动拣货 - 建单人
            public string ckid { get; set; }               //缇擃电动拣货 - 物流中心编码
            public string ckname { get; set; }             //缇擃电动拣货 - 物流中心名称
            public string hzid { get; set; }               //缇擃电动拣货 - 口岸编码
            public string hzname { get; set; }             //缇擃电动拣货 - 口岸名称
            public string memo { get; set; }               //缇擃电动拣货 - 单据备注
            /// <summary>
            /// Planned counts arrive as strings and are not parsed here.
            /// </summary>
            public string planskutotalnum { get; set; }    //缇擃电动拣货 - SKU应发数量
            public string plancasetotalnum { get; set; }   //缇擃电动拣货 - 箱包数量
        }
         


         
        /// <summary>
        /// 缇擃电动拣货 - 校验并存储待发货单据
        /// </summary>
        public class VELLANEXDoSelectBillIdRequest : BaseRequest
        {
            public string ckid { get; set; }               //** 物流中心编码
            public string hzid { get; set; }               //** 作业口岸
            public string billid { get; set; }             //** 集货面单ID
            public string userid { get; set; }             //** 操作人员
        }

        /// <summary>
        /// 缇擃电动拣货 - 校验并存储待发货单据信息
        /// </summary>
        public class VELLANEXDoSelectBillIdResponse : BaseResponse
        {
            /// <summary>
            /// Null when omitted, so callers must treat a missing list apart from an empty one.
            /// </summary>
            public List<string> stocklist { get; set; }                 //缇擃电动拣货 - 建议集货库位信息 
            public string stockbillid { get; set; }                     //缇擃电动拣货 - 集货面单单号
        }






        /// <summary>
        /// 缇擃电动拣货 - 生成新的集货单号
        /// </summary>
        public class VELLANEXDoCreateNewStockBillIdRequest : BaseRequest
        {
            public string ckid { get; set; }               //** 物流中心编码
            public string hzid { get; set; }               //** 结算口岸
            public string billid { get; set; }             //** 面单ID
            public string userid { get; set; }             //** 操作人员
        }
        /// <summary>
        /// 缇擃电动拣货 - 生成新单据返回
        /// </summary>
        public class VELLANEXDoCreateNewStockBillIdResponse : BaseResponse
        {
            public string stockbillid { get; set; }                 //缇擃电动拣货 - 集货面单单号
        }







        [XmlRootAttribute("request")]
        public class VELLANEXDoScanBySkuBoxRequest : BaseRequest
        {
            public string stockbillid { get; set; }                     //缇擃电动拣货 - 集货面单单号
            public string billid { get; set; }                          //缇擃电动拣货 - 面单ID
            public string userid { get; set; }                          //** 操作人员
            public string shkw { get; set; }                            //缇擃条码 - 上架库位
            public string casecode { get; set; }                        //缇擃条码 - 箱包条码
            public string sku { get; set; }                             //缇擃条码 - sku编码
            public string batchcode { get; set; }                       //缇擃条码 - 生产批次
            /// <summary>
            /// qty defaults to 0 and isSkuBatch to false when the caller leaves them unset.
            /// </summary>
            public int qty { get; set; }                                //缇擃条码 - 数量
            public string memo { get; set; }                            //缇擃条码 - 备注
            public string zxtype { get; set; }                          //缇擃条码 - 作业方式
            /// <summary>
            /// Defaults to false; sku and batchcode are carried either way, and their use is left
            /// to the server.
            /// </summary>
            public bool isSkuBatch { get; set; }                        //是否使用传输的sku和batchcode

        }


        [XmlRootAttribute("response")]
        public class VELLANEXDoScanBySkuBoxResponse : BaseResponse
        {
            /// <summary>
            /// All quantities here are strings, kept as the server sends them.
            /// </summary>
            public string qtyplan { get; set; }                  //缇擃电动拣货 - 商品应发数量
            public string qtyin { get; set; }                    //缇擃电动拣货 - 商品发货数量
            public string qtyplantotal { get; set; }             //缇擃电动拣货 - 应发商品数量
            public string qtyintotal { get; set; }               //缇擃电动拣货 - 已发数量
            public string lastsku { get; set; }                  //缇擃电动拣货 - 最近扫描的SKU
            /// <summary>
            /// Separate from the base message, so read both when showing a scan result.
            /// </summary>
            public string warnMessage { get; set; }                 //缇擃电动拣货 - 扫描警告信息==集货面单
        }


        /// <summary>
        /// 缇擃电动集货 - 发货面单确认发货
        /// </summary>
        [XmlRootAttribute("request")]
        public class VELLANEXFinishBillIdRequest : BaseRequest
        {
            public string stockbillid { get; set; }            //缇擃电动拣货 - 集货面单单号
            public string billid { get; set; }                 //缇擃电动拣货 - 面单ID
            public string userid { get; set; }                 //** 操作人员
        }

        [XmlRootAttribute("response")]
        public class VELLANEXFinishBillIdResponse : BaseResponse
        {
        }


        [XmlRootAttribute("request")]
        public class VELLANEXShowDiffListRequest : BaseRequest
        {
            public string billid { get; set; }             //缇擃电动拣货 - 集货面单ID
            public string userid { get; set; }             //** 操作人员
        }

        [XmlRootAttribute("response")]
        public class VELLANEXShowDiffListResponse : BaseResponse
        {
            /// <summary>
            /// Totals are strings; qtydifftotal is taken as sent, not derived here from the other
            /// two.
            /// </summary>
            public string qtyplantotal { get; set; }//缇擃电动拣货 - 应发商品数量
            public string qtyintotal { get; set; }//缇擃电动拣货 - 已发数量
            public string qtydifftotal { get; set; }//缇擃电动拣货 - 未发数量
            /// <summary>
            /// Null when the server omits it; check before iterating.
            /// </summary>
            public List<VELLANEXShowDiffInfo> difflist { get; set; }//缇擃电动拣货 - 差异报告
        }
        public class VELLANEXShowDiffInfo
        {
            /// <summary>
            /// Each row keeps quantities as strings, so qtydiff is the server's value, not qtyplan
            /// minus qtyin.
            /// </summary>
            public string sku { get; set; }//商品编码
            public string qtyplan { get; set; }//预出库-出库
            public string qtyin { get; set; }//SN出
            public string qtydiff { get; set; }//缇擃电动拣货 - 差异数量
            public string batchcode { get; set; }//批次SKU
            public string style { get; set; }                          //商品款号
            public string stylename { get; set; }                       //款号名称
            public string size { get; set; }                            //商品尺码
            public string sizename { get; set; }                       //尺名称
            public string clr { get; set; }                             //颜色
            public string clrname { get; set; }                        //颜色名称
        }




        /// <summary>
        /// 缇擃电动集货 - 获取下一箱包
        /// </summary>
        public class VELLANEXDoNextBoxRequest : BaseRequest
        {
 
 
        }

        /// <summary>
        /// 缇擃电动集货 - 获取下一箱包返回
        /// </summary>
        public class VELLANEXDoNextBoxRespose : BaseResponse
        {
            /// <summary>
            /// Null when the response omits it; check before using it as the next case.
            /// </summary>
            public string casecode { get; set; }//缇擃电动集货 - 箱包条码    
        }





        /// <summary>
        /// 缇擃电动集货 - 获取箱包信息
        /// </summary>
        [XmlRootAttribute("request")]
        public class VELLANEXDoGetCaseInfoRequest : BaseRequest
        {
            public string stockbillid { get; set; }                     //缇擃电动拣货 - 集货面单单号
            public string billid { get; set; }                          //缇擃电动拣货 - 面单ID
            public string userid { get; set; }                          //** 操作人员
            public string casecode { get; set; }                        //缇擃条码 - 箱包条码
        }

        /// <summary>
        /// 缇擃电动集货 - 获取箱包信息返回
        /// </summary>
        [XmlRootAttribute("response")]
        public class VELLANEXDoGetCaseInfoRespose : BaseResponse
        {
            public string casecode { get; set; }//缇擃电动集货 - 箱包条码
            public string providename { get; set; }//缇擃电动集货 - 供应商名
            public string ckname { get; set; }//缇擃电动集货 - 库空名
            public string sku { get; set; }//缇擃电动集货 - 商品编码 
            public string providesku { get; set; }//缇擃电动集货 - 供应商号 
            public string batchcode { get; set; }//缇擃电动集货 - 生产批次 
            public string caseinfo { get; set; }//缇擃电动集货 - 箱包规格 
            /// <summary>
            /// qtynum and stockdate stay raw strings; no number or date parsing happens here.
            /// </summary>
            public string qtynum { get; set; }//缇擃电动集货 - 应收数量
            public string stylename { get; set; }//缇擃电动集货 - 款号名 
            public string stockdate { get; set; }//缇擃电动集货 - 入库日期 
        }


        /// <summary>
        /// 缇擃电动集货 - 获取箱包完成明细列表
        /// </summary>
        [XmlRootAttribute("request")]
        public class VELLANEXShowDetailListRequest : BaseRequest
        {
            /// <summary>
            /// Serializers name the field after the property as spelled, so renaming it changes the
            /// key the server receives.
            /// </summary>
            public string stockbilld { get; set; } //集货面单
            public string userid { get; set; } //操作人员
        }

        /// <summary>
        /// 缇擃电动集货 - 获取箱包完成明细列表返回
        /// </summary>
        [XmlRootAttribute("response")]
        public class VELLANEXShowDetailListResponse : BaseResponse
        {
            /// <summary>
            /// The total is a string while each row's qtypack is an int, so parse the total before
            /// comparing it with a sum of rows.
            /// </summary>
            public string qtyPack { get; set; } //已扫描的总商品数量
            public List<VELLANEXShowDetailInfo> detailList { get; set; }//缇擃电动集货 - 完成箱包列表返回
        }

        /// <summary>
        /// 缇擃电动集货 - 完成箱包列表返回
        /// </summary>
        public class VELLANEXShowDetailInfo
        {

            public string sku { get; set; } //sku编号
            /// <summary>
            /// Because these are ints, a null qtypack or qtyCasePack fails deserialization of the
            /// whole list.
            /// </summary>
            public int qtypack { get; set; } //集货扫描数量
            public string casecode { get; set; } //箱包条码
            public int qtyCasePack { get; set; } //箱内已集货数量
            public string batchcode { get; set; } //批次
        }

    }
}
