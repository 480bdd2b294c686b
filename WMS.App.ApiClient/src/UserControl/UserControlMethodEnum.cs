using System.ComponentModel;
namespace WMS.App.ApiClient.UserControl
{
    /// <summary>
    /// 用户控件方法枚举
    /// </summary>
    [Description("用户控件方法枚举")]
    public enum UserControlMethodEnum
    {
        #region 物流库存选择

        /// <summary>
        /// 获取物流单
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getshippingcode.list")]
        GetShippingCode,

        /// <summary>
        /// 获取物流公司
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getlogisticscompanies.list")]
        GetLogisticsCompanies,

        /// <summary>
        /// 获取收货暂存库位
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getshzckw.list")]
        GetSHZCKW,

        /// <summary>
        /// 仓库下拉列表
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getwarehouse.list")]
        GetWareHouse,

        /// <summary>
        /// 获取所有仓库
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getallwarehouse.list")]
        GetAllWareHouse,

        /// <summary>
        /// 获取货主
        /// </summary>
        [Description("sjapi.iwms.pda.uc.gethz.list")]
        GetHZ,

        /// <summary>
        /// 获取产线
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getlinecode.list")]
        GetLineCode,

        /// <summary>
        /// 获取商品卖场寸规格
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getskuparse.list")]
        GetSkuParse,

        /// <summary>
        /// 获取业务类型(目前用于退货入库，退供应商业务)
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getywlx.list")]
        GetYWLX,

        /// <summary>
        /// 获取盘点类型(目前用于盘点)
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getpdlx.list")]
        GetPDLX,

        /// <summary>
        /// 获取静合库位(目前用于盘点)
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getjhkw.list")]
        GetJHKW,

        /// <summary>
        /// 获取拆箱规则
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getcaserule.list")]
        GetCaseRule,

        /// <summary>
        /// 获取移动原因
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getmovereason.list")]
        GetMoveReason,

        /// <summary>
        /// 获取新箱号
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getnewcasecode.list")]
        GetNewCaseCode,

        /// <summary>
        /// 根据单据编码获取箱号使用情况
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getbillcasecode.list")]
        GetBillCaseCode,

        /// <summary>
        /// 获取批次规则
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getbatchrule.list")]
        GetBatchRule,

        /// <summary>
        /// 手动录入批次提交接口
        /// </summary>
        [Description("sjapi.iwms.pda.uc.savebatchcode.list")]
        SaveBatchCode,

        /// <summary>
        /// 获取批次默认值
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getbatchcode.list")]
        GetBatchCode,

        /// <summary>
        /// 获取库区
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getkq.list")]
        GetKQ,

        /// <summary>
        /// 验证系统箱号填写合法性
        /// </summary>
        [Description("sjapi.iwms.pda.uc.checksyscasecode.list")]
        CheckSysCaseCode,

        /// <summary>
        ///获取系统箱号可重复使用次数
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getdefaultcasecode.list")]
        GetDefaultCaseCode,

        /// <summary>
        ///获取箱号明细
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getcasecodedet.list")]
        GetCaseCodeDet,

        /// <summary>
        /// 获取箱详细信息并绑定
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetcaseinfo")]
        DoGetCaseInfo,
        /// <summary>
        /// 获取箱详细信息并绑定（定制逻辑，供零售库用）
        /// </summary>
        [Description("sjapi.iwms.pda.uc.albelor.dogetcaseinfo")]
        AlbelorDoGetCaseInfo,
        /// <summary>
        /// 获取箱详细信息并绑定（定制逻辑）
        /// </summary>
        [Description("sjapi.iwms.pda.uc.lanrania.dogetcaseinfo")]
        LANRANIADoGetCaseInfo,
        /// <summary>
        /// 获取箱详细信息并绑定（特定项目启用该方法）
        /// </summary>
        [Description("sjapi.iwms.pda.uc.cysano.dogetcaseinfo")]
        FANDoGetCaseInfo,
        /// <summary>
        /// 获取不合格区
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetbhkq")]
        DoGetBHKQ,
        /// <summary>
        /// 获取报断区
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetbdcase")]
        DoGetBDCase,
        /// <summary>
        /// 获取所有区
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetallkq")]
        DoGetAllKQ,
        /// <summary>
        /// 获取库区类型
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetallkqlx")]
        DoGetAllKQLX,
        /// <summary>
        /// 获取逻辑区
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetlogickq")]
        DoGetLogicKQ,
        /// <summary>
        /// 获取客户
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetcustomer")]
        DoGetCustomer,
        /// <summary>
        /// 获取供应商
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetprovide")]
        DoGetProvide,
        /// <summary>
        /// 获取原出库仓库
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getorigwarehouse.list")]
        GetOrigWareHouse,
        /// <summary>
        /// 获取质检结果
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetqcresult")]
        DoGetQCResult,
        /// <summary>
        /// 获取通用托盘拆分策略
        /// </summary>
        [Description("sjapi.iwms.pda.uc.dogetsplitstrategy")]
        DoGetSplitStrategy,
        /// <summary>
        /// 获取RF入库业务类型
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getrkywlx.list")]
        GetRKYWLX,
        /// <summary>
        /// 获取RF入库收货方式
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getrkshfs.list")]
        GetRKSHFS,
        /// <summary>
        /// 获取RF入库混批规则
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getrkhbgz.list")]
        GetRKHBGZ,
        /// <summary>
        /// 获取RF入库收货规则
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getrkshgz.list")]
        GetRKSHGZ,
        /// <summary>
        /// 获取RF入库实际处理
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getrksjcl.list")]
        GetRKSJCL,
        /// <summary>
        /// 获取出库箱实际处理
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getckxjcl.list")]
        GetCKXJCL,
        /// <summary>
        /// 盘点获取盘点策略
        /// </summary>
        [Description("sjapi.iwms.pda.uc.getpandstrategy.list")]
        GetPandStrategy

        #endregion
    }
}
