using System;

namespace WMS.App.ApiClient.DangAn.SKU
{
    /// <summary>
    /// 获取单据条码列表类型
    /// </summary>
    [Flags]
    public enum GetBillSkuListTypeEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 条码档案
        /// </summary>
        SKUINFO = 1     
        /// <summary>
        /// 免拉上架
        /// </summary>
        ,MPSH = 2
        /// <summary>
        /// B2C拣货单拣货
        /// </summary>
        ,B2CJHDJH = 3
        /// <summary>
        /// B2C补采单拣货
        /// </summary>
        ,B2CBCDJH = 4
        /// <summary>
        /// B2C异常复检
        /// </summary>
        ,B2CYCFJ = 5
        /// <summary>
        /// B2C单订单校验
        /// </summary>
        ,B2CDDJY = 6
        /// <summary>
        /// 库内盘点
        /// </summary>
        ,KNPD = 7
        /// <summary>
        /// 移出移位指导
        /// </summary>
        ,YCYW = 8
        /// <summary>
        /// 总检移位指导
        /// </summary>
        ,ZJYW = 9
        /// <summary>
        /// 直达移位指导
        /// </summary>
        ,ZDYW = 10
        /// <summary>
        /// 交叉拣货
        /// </summary>
        ,JYJH = 11
        /// <summary>
        /// 按单上架
        /// </summary>
        ,ADSH = 12
        /// <summary>
        /// 按单免拉
        /// </summary>
        ,ADMP = 13
        /// <summary>
        /// 补采装箱
        /// </summary>
        ,BCZX = 14
        /// <summary>
        /// 补采上架
        /// </summary>
        ,BCSHMP = 15
        /// <summary>
        /// 收件入库
        /// </summary>
        ,SJRK = 16
        /// <summary>
        /// 收货上架
        /// </summary>
        ,SHSJ = 17
        /// <summary>
        /// 直通上架
        /// </summary>
        ,ZTSJSTSM = 18
        /// <summary>
        /// 大件收货
        /// </summary>
        ,DJSH = 19
        /// <summary>
        /// 扫码收货
        /// </summary>
        ,SMSH = 20
        /// <summary>
        /// 标准装箱
        /// </summary>
        ,BZZX = 21
        /// <summary>
        /// 杂货装箱
        /// </summary>
        ,VELLANEX = 22
        /// <summary>
        /// 常规矫正上架
        /// </summary>
        ,BCSH = 23
        /// <summary>
        /// 常规免拉
        /// </summary>
        ,BCMP = 24
        /// <summary>
        /// 此功能失效
        /// </summary>
        ,THCXYH = 25
        /// <summary>
        /// 到仓退货
        /// </summary>
        ,DJTH = 26
        /// <summary>
        /// 退货收件入库
        /// </summary>
        ,THSJRK = 27
        /// <summary>
        /// B2C退货交易
        /// </summary>
        ,B2CTHJY = 28
        /// <summary>
        /// 要客扫货
        /// </summary>
        ,YKSH = 29
        /// <summary>
        /// 要客复交中心
        /// </summary>
        ,YKFJZX = 30
        /// <summary>
        /// 要客车发货
        /// </summary>
        ,YKCKFH = 31
        /// <summary>
        /// 要客扫货中心
        /// </summary>
        ,YKSHZX = 32
        /// <summary>
        /// 退货小件
        /// </summary>
        ,THXJ = 33
        /// <summary>
        /// 小件中心
        /// </summary>
        ,XJZX = 34
        /// <summary>
        /// 退货中心
        /// </summary>
        ,THZX = 35
        /// <summary>
        /// 大宗退货出库
        /// </summary>
        ,DJTHCK = 36
        /// <summary>
        /// 边拣边分
        /// </summary>
        ,BJBF = 37
        /// <summary>
        /// B2B二次复检
        /// </summary>
        ,B2BECFJ = 38
        /// <summary>
        /// B2C二次复检
        /// </summary>
        ,B2CECFJ = 39
        /// <summary>
        /// 出库中心
        /// </summary>
        ,CKZX = 40
        /// <summary>
        /// VIP装箱
        /// </summary>
        ,VIPCKZX = 41
        /// <summary>
        /// VIP退货中心
        /// </summary>
        ,VIPTHZX = 42
        /// <summary>
        /// B2B_发货预核
        /// </summary>
        ,B2BFHYH = 43
        /// <summary>
        /// B2B发货
        /// </summary>
        ,B2BFHZXYH = 44
        /// <summary>
        /// B2B复交中心
        /// </summary>
        ,B2BFJZX = 45
        /// <summary>
        /// B2B小件复交中心
        /// </summary>
        ,B2BXJFJZX = 46
        /// <summary>
        /// B2C拣货交易
        /// </summary>
        ,B2CJHJY = 47
        /// <summary>
        /// B2C拣货车交货
        /// </summary>
        ,B2CJHCJH = 48
        /// <summary>
        /// B2C边拣边分
        /// </summary>
        ,B2CBJBF = 49
        /// <summary>
        /// B2C交易核对
        /// </summary>
        ,B2CYH = 50
        /// <summary>
        /// B2C复交异常核对
        /// </summary>
        ,B2CFJYH = 51
        /// <summary>
        /// B2C装箱
        /// </summary>
        ,B2CZJ = 52
        /// <summary>
        /// 箱码实拣
        /// </summary>
        ,XCSJ = 53
        /// <summary>
        /// 箱码校验
        /// </summary>
        ,XCXJ = 54
        /// <summary>
        /// 库间盘点
        /// </summary>
        ,KJPD = 55
        /// <summary>
        /// 盘点单
        /// </summary>
        ,PDD = 56
        /// <summary>
        /// 子项盘点
        /// </summary>
        ,ZXPD = 57
        /// <summary>
        /// 实际出件
        /// </summary>
        ,SJCJ = 58
        /// <summary>
        /// 临箱出件
        /// </summary>
        ,LXCJ = 59
        /// <summary>
        /// 库内装箱
        /// </summary>
        ,KNZX = 60
        /// <summary>
        /// 库内补货
        /// </summary>
        ,KNBH = 61
    }
}
