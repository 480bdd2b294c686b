using System.ComponentModel;

namespace WMS.App.ApiClient.ShouHuo.RKZP
{
    /// <summary>
    /// 保存入库组盘方法枚举
    /// </summary>
    public enum RKZPMethodEnum
    {
        #region
        /// <summary>
        /// 是否已组盘方法
        /// </summary>
        [Description("sjapi.iwms.pda.rkzp.chktpinfomethod")]
        ChkTpInfoMethod = 0,
        /// <summary>
        /// 组托方式组盘方法
        /// </summary>
        [Description("sjapi.iwms.pda.rkzp.zupanmethod")]
        ZuPanMethod = 1,

        /// <summary>
        /// 组托数扫描方法
        /// </summary>
        [Description("sjapi.iwms.pda.rkzp.zutuosjmethod")]
        ZuTuoSJMethod = 2,

        /// <summary>
        /// 已维数扫描方法
        /// </summary>
        [Description("sjapi.iwms.pda.rkzp.yiweisjmethod")]
        YiWeiSJMethod = 3,

        /// <summary>
        /// 解盘
        /// </summary>
        [Description("sjapi.iwms.pda.rkzp.jiepanmethod")]
        JiePanMethod = 4,
        #endregion
    }
}
