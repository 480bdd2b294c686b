using System.Collections.Generic;
using WMS.App.ApiClient;

using System.Xml.Serialization;


namespace WMS.App.ApiClient.ShouHuo.YKSH
{
    #region 验量复检 ---公共

    /// <summary>
    /// 获取备货单差异信息的请求严法
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKFJZXShowDiffListRequest : BaseRequest
    {
        /// <summary>
        /// 备货单号
        /// </summary>
        public string wavBillId { set; get; }

        /// <summary>
        /// 验货单号
        /// </summary>
        public string yhBillId { set; get; }

        /// <summary>
        /// 播种单号
        /// </summary>
        public string disBillId { set; get; }
        
        /// <summary>
        /// 用户Id
        /// </summary>
        public string userId { set; get; }
    }

    /// <summary>
    /// 获取差异统计的返回值
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKFJZXShowDiffListResponse : BaseResponse
    {
        /// <summary>
        /// These totals are public fields, not properties. XmlSerializer still maps each one to an
        /// element with the same name, so renaming a field changes the XML it reads. They stay
        /// strings, so no number is parsed here.
        /// </summary>
        public string qtyPlanTotal ;
        public string qtyPickTotal ;
        public string qtyDiffTotal ;
        /// <summary>
        /// There is no XmlArray attribute, so the items are read from a "difflist" wrapper element.
        /// The child elements inside it are named after the item type.
        /// </summary>
        public List<YKFJZXShowDiffInfo> difflist { set; get; }
    }

    /// <summary>
    /// Each item's element name under "difflist" is this class name, so renaming the type stops the
    /// list items from being read.
    /// </summary>
    public class YKFJZXShowDiffInfo
    {
        /// <summary>
        /// 验货差异单号
        /// </summary>
        public string wavBillId { set; get; }
        /// <summary>
        /// 库区库位
        /// </summary>
        public string cellNo { set; get; }
        /// <summary>
        /// 商超库区库位
        /// </summary>
        public string customerCellNo { set; get; }
        /// <summary>
        /// 配送单号
        /// </summary>
        public string outBillId { set; get; }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string sku { set; get; }
        /// <summary>
        /// 计划量
        /// </summary>
        public string qtyPlan { set; get; }
        /// <summary>
        /// 采集量
        /// </summary>
        public string qtyScan { set; get; }
        /// <summary>
        /// 差异数量
        /// </summary>
        public string qtyDiff { set; get; }

        /// <summary>
        /// 色组代码
        /// </summary>
        public string style { set; get; }
        /// <summary>
        /// 色组名称
        /// </summary>
        public string styleName { set; get; }
        /// <summary>
        /// 尺码群代码
        /// </summary>
        public string size { set; get; }
        /// <summary>
        /// 尺码群名称
        /// </summary>
        public string sizeName { set; get; }
        /// <summary>
        /// 颜色代码
        /// </summary>
        public string clr { set; get; }
        /// <summary>
        /// 颜色名称
        /// </summary>
        public string clrName { set; get; }

        

    }


    #endregion
    


    #region 出库复合 ---公共


    /// <summary>
    /// 根据条件查询复核单列表的请求参数
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKCKFHGetBillListRequest : BaseRequest
    {
        /// <summary>
        /// Element names come straight from member names, and XML is case-sensitive. These
        /// upper-case names are sent as written, unlike the "ckid" and "hzid" used by other
        /// requests.
        /// </summary>
        public string CKID { set; get; }
        public string HZID { set; get; }
        public string userId { set; get; }
    }

    /// <summary>
    /// 查询复核单列表返回内容
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKCKFHGetBillListResponse : BaseResponse
    {
        /// <summary>
        /// 单据总数
        /// </summary>
        public string billCountTotal { set; get; }

        /// <summary>
        /// 箱号总数
        /// </summary>
        public string skuCountTotal { set; get; }

        /// <summary>
        /// 符合条件的列表
        /// </summary>
        public List<YKCKFHGetBillListInfo> sugBillList { set; get; }
    }

    /// <summary>
    /// 复核单内容
    /// </summary>
    public class YKCKFHGetBillListInfo
    {
        /// <summary>
        /// 复核计划单号
        /// </summary>
        public string BillId { set; get; }

        /// <summary>
        /// 仓库
        /// </summary>
        public string CKID { set; get; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string CKName { set; get; }

        /// <summary>
        /// 货主
        /// </summary>
        public string HZID { set; get; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string HZName { set; get; }

        /// <summary>
        /// 备货单号
        /// </summary>
        public string OutWavBillId { set; get; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string BillDate { set; get; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { set; get; }

        /// <summary>
        /// 创建人员
        /// </summary>
        public string CreateEmp { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { set; get; }

        /// <summary>
        /// 计划量
        /// </summary>
        public int SugQtyPlan { set; get; }
    }


    /// <summary>
    /// 增加复核计划单请求
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKCKFHAddBillRequest : BaseRequest
    {
        /// <summary>
        /// 仓库
        /// </summary>
        public string ckid { set; get; }

        /// <summary>
        /// 货主
        /// </summary>
        public string hzid { set; get; }

        /// <summary>
        /// 用户
        /// </summary>
        public string userid { set; get; }

        /// <summary>
        /// 备货单号
        /// </summary>
        public string wavBillId { set; get; }
    }

    /// <summary>
    /// 增加复核计划单返回
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKCKFHAddBillResponse : BaseResponse
    {
        /// <summary>
        /// 生成好的复核单号
        /// </summary>
        public string fhBillId { set; get; }

    }


    /// <summary>
    /// 处理复核扫描请求
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKCKFHDoScanSkuOrBoxRequest : BaseRequest
    {
        /// <summary>
        /// The names and casing here are the element names sent. "ckid" in this request differs
        /// from "CKID" in the bill list request.
        /// </summary>
        public string ckid { set; get; }
        public string fhBillId { set; get; }
        public string wavBillId { set; get; }
        public string sku { set; get; }
        public string batchCode { set; get; }
        /// <summary>
        /// An int has no null state, so an unset quantity is sent as 0 instead of being left out.
        /// </summary>
        public int qty { set; get; }
        public string userId { set; get; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string caseCode { set; get; }
        /// <summary>
        /// 是否扫描箱号
        /// </summary>
        public bool isScanBox { set; get; }
    
    
    }

    /// <summary>
    /// 处理复核扫描返回
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKCKFHDoScanSkuOrBoxResponse : BaseResponse
    {
        /// <summary>
        /// 已扫描计划量
        /// </summary>
        public string qtyPlan { set; get; }
        /// <summary>
        /// 已扫描包装量
        /// </summary>
        public string qtyPack { set; get; }

        public string sku { set; get; }

        /// <summary>
        /// 返回复核是否结束， true -- 结束 ， false -- 继续
        /// </summary>
        public bool isFJDone { set; get; }

        /// <summary>
        /// 分拣计划量
        /// </summary>
        public string qtyPlanTotal { set; get; }
        /// <summary>
        /// 分拣包装数量
        /// </summary>
        public string qtyPackTotal { set; get; }

        /// <summary>
        /// 复核单号
        /// </summary>
        public string outBillId { set; get; }

    }

    /// <summary>
    /// 结束复核单
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKCKFHFinishBillIdRequest : BaseRequest
    {
        /// <summary>
        /// "outWavBillId" here and "wavBillId" in the scan request are separate element names. Each
        /// one must keep its exact spelling.
        /// </summary>
        public string ckid { set; get; }
        public string hzid { set; get; }
        public string fhBillId { set; get; }
        public string outWavBillId { set; get; }
        public string userId { set; get; }
    }

    /// <summary>
    /// This class has no members of its own. It lets a reply under a "response" root be read into
    /// the BaseResponse members.
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKCKFHFinishBillIdResponse : BaseResponse
    {
    }


    /// <summary>
    /// 指定或随机一个空框
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKCKFHMatchFJBoxRequest : BaseRequest
    {
        public string ckid { set; get; }
        public string hzid { set; get; }
        public string userId { set; get; }
        public string billId { set; get; }
    }

    /// <summary>
    /// Like the finish response, this class only carries the BaseResponse members.
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKCKFHMatchFJBoxResponse : BaseResponse
    {
    }


  /// <summary>
    /// 获取差异列表或者是复核列表
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKCKFHShowDiffOrDetailListRequest : BaseRequest
    {
       

        /// <summary>
        ///  复核单号
        /// </summary>
        public string billId { set; get; }
          
        /// <summary>
        /// 操作员
        /// </summary>
        public string userId { set; get; }

        /// <summary>
        /// 显示类型：0--差异，1--复核明细
        /// </summary>
        public string type { set; get; }
    }


    /// <summary>
    /// 获取差异列表或者复核列表
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKCKFHShowDiffOrDetailListResponse : BaseResponse
    {
        /// <summary>
        /// 复核总数量
        /// </summary>
        public string finishtotalcount { get; set; }

        /// <summary>
        /// 计划总数量
        /// </summary>
        public string planqtytotalcount { get; set; }

        /// <summary>
        /// 差异总数量
        /// </summary>
        public string difftotalcount { get; set; }

        /// <summary>
        /// 差异列表（当且仅当type = 0的时候返回）
        /// </summary>
        public List<YKCKFHShowDiffInfo> difflist { set; get; }

        /// <summary>
        /// 复核列表（当且仅当type = 1 的时候返回）
        /// </summary>
        public List<YKCKFHShowDetailInfo> detaillist { set; get; }
    }

    /// <summary>
    /// 差异详细内容
    /// </summary>
    public class YKCKFHShowDiffInfo
    {
        /// <summary>
        /// 配送单号
        /// </summary>
        public string OutBillId { get; set; }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string sku { set; get; }

        /// <summary>
        /// 计划量
        /// </summary>
        public string qtyPlan { get; set; }

        /// <summary>
        /// 采集量
        /// </summary>
        public string qtyPack { set; get; }

        /// <summary>
        /// 差异数量
        /// </summary>
        public string qtyDiff { get; set; }

    }

    /// <summary>
    /// 复核明细内容
    /// </summary>
    public class YKCKFHShowDetailInfo
    {
        /// <summary>
        /// 商品代码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 框号
        /// </summary>
        public string caseNo { get; set; }

        /// <summary>
        /// 实物标签
        /// </summary>
        public string caseCode { set; get; }

        /// <summary>
        /// 复核数量
        /// </summary>
        public string QtyPack { get; set; }

    }
    #endregion

    #region 商超中心 --公共

    /// <summary>
    /// 根据条件查询待集货信息
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKSHZXGetBillListRequest : BaseRequest
    {
        /// <summary>
        /// Upper-case "CKID" and "HZID" are written as they stand, matching the review bill list
        /// request rather than the lower-case requests.
        /// </summary>
        public string CKID { set; get; }
        public string HZID { set; get; }
        public string userId { set; get; }
    }

    /// <summary>
    /// 根据条件查询待集货信息
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKSHZXGetBillListResponse : BaseResponse
    {
        /// <summary>
        /// 备货总数
        /// </summary>
        public string billCountTotal { get; set; }

        /// <summary>
        /// 商品总数
        /// </summary>
        public string skuCountTotal { get; set; }

        /// <summary>
        /// 待集货列表
        /// </summary>
        public List<YKSHZXBillInfo> BillList { get; set; }
    }

    /// <summary>
    /// 备货信息
    /// </summary>
    public class YKSHZXBillInfo
    {
        /// <summary>
        /// 备货单
        /// </summary>
        public string BillId { set; get; }

        /// <summary>
        /// 仓库
        /// </summary>
        public string CKID { set; get; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string CKName { set; get; }

        /// <summary>
        /// 货主代码
        /// </summary>
        public string HZID { set; get; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string HZName { set; get; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public string BillDate { set; get; }

        /// <summary>
        /// 建单日期
        /// </summary>
        public string CreateDate { set; get; }

        /// <summary>
        /// 建单人员
        /// </summary>
        public string CreateEmp { set; get; }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string Memo { set; get; }

        /// <summary>
        /// 计划总量
        /// </summary>
        public int SugQtyPlan { set; get; }

        /// <summary>
        /// 商超主备货单单号
        /// </summary>
        public string ZxBillId { get; set; }
    }

    #endregion

    #region 商超中心 ---获取shzxBillId
    /// <summary>
    /// 增加商超中心集货单参数对象
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKGetOrCreateSHZXBillRequest : BaseRequest
    {
        /// <summary>
        /// The warehouse element is "ckId" with a capital I, which differs from "ckid" elsewhere.
        /// The casing is part of the element name.
        /// </summary>
        public string billId { set; get; }
        public string userId { set; get; }
        public string ckId { set; get; }
    }

    /// <summary>
    /// 增加商超中心集货单返回参数
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKGetOrCreateSHZXBillResponse : BaseResponse
    {
        public string shzxBillId { set; get; }
    }
    #endregion

    #region 商超中心 --开始集货
    /// <summary>
    /// 增加商超中心集货单参数对象
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKSHZXDoScanSkuRequest : BaseRequest
    {
        /// <summary>
        /// "userid" is lower-case here, while most other requests send "userId". Changing either
        /// one alters the element name.
        /// </summary>
        public string ckId { set; get; }
        public string hzId { set; get; }
        public string billId { set; get; }
        public string wavBillId { set; get; }
        public string userid { set; get; }
        public string caseCode { set; get; }
        public string sku { set; get; }
        public string batchcode { set; get; }
        /// <summary>
        /// Being a value type, an unset quantity goes out as 0.
        /// </summary>
        public int qty { set; get; }
    }

    /// <summary>
    /// 增加商超中心集货单返回参数
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKSHZXDoScanSkuResponse : BaseResponse
    {
        /// <summary>
        /// Quantities come back as strings, so an empty element gives an empty string instead of a
        /// parse failure.
        /// </summary>
        public string qtyplan { set; get; }         //已拣计划量
        public string qtypack { set; get; }         //已拣包装
        public string qtyplantotal { set; get; }    //计划总量
        public string qtypacktotal { set; get; }    //包装总数
        /// <summary>
        /// This is read as xs:boolean, so only "true", "false", "1" or "0" are accepted. Any other
        /// text makes deserialization throw.
        /// </summary>
        public bool isFinish { set; get; }          //提示是否已经集货完，true--集货完，false--继续
        public string lastsku { set; get; }         //本次集货的sku号
        public string customerStr { set; get; }     //商超库区库位
        public string cusCkkw { set; get; }         //月台显示
        public string zxBillid { set; get; }        //商超主备货单号
    }

    #endregion

    #region 商超中心 --结束集货

    /// <summary>
    /// Every request class shares the "request" root, so the root element alone does not tell which
    /// call this is. The type handed to the serializer decides that.
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKSHZXFinishBillIdRequest : BaseRequest
    {
        public string billId { set; get; }          //收货批次单
        public string wavBillId { set; get; }       //集货批次单
        public string userId { set; get; }          //集货员
    }

    [XmlRootAttribute("response")]
    public class YKSHZXFinishBillIdResponse : BaseResponse
    {
    }
    #endregion

    #region 获取本次集货历史信息
    /// <summary>
    /// 增加商超中心集货单参数对象
    /// </summary>
    [XmlRootAttribute("request")]
    public class YKSHZXShowDetailListRequest : BaseRequest
    {
        public string wavBillId { set; get; }
        public string billId { set; get; }
        public string userId { set; get; }
    }

    /// <summary>
    /// 增加商超中心集货单返回参数
    /// </summary>
    [XmlRootAttribute("response")]
    public class YKSHZXShowDetailListResponse : BaseResponse
    {
        /// <summary>
        /// This is a public field like the totals in the diff response. XmlSerializer maps it to
        /// "qtyPackTotal" just as it would a property.
        /// </summary>
        public string qtyPackTotal;
        /// <summary>
        /// Items are read as "YKSHZXShowDetailInfo" elements inside a "detaillist" wrapper. Each
        /// item's qtyPack is an int, so an empty or non-numeric value there throws, unlike the
        /// string quantities elsewhere.
        /// </summary>
        public List<YKSHZXShowDetailInfo> detaillist { set; get; }
    }

    /// <summary>
    /// 复合明细内容
    /// </summary>
    public class YKSHZXShowDetailInfo
    {
        /// <summary>
        /// 实物标签
        /// </summary>
        public string caseCode { set; get; }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int qtyPack { get; set; }
    }


    #endregion
}
